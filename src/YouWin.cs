/*
 * Shows the win screen: dialOff hides the dialogue and shows the pizza and a flash panel, then
 * pOff swaps that panel for youwin and hides the timer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class YouWin : MonoBehaviour
{
    public GameObject dialD;
    public GameObject pizza;
    public GameObject panel;
    public GameObject youwin;
    public GameObject time;
    public Text scoreText;
    
    public void dialOff()
    {
        
            dialD.SetActive(false);
            panel.SetActive(true);
            // pOff is named as a string, so renaming it silently breaks this 0.7-second delayed
            // call.
            Invoke("pOff", 0.7f);
            pizza.SetActive(true);
            
        
       
    }
    void pOff()
    {
        panel.SetActive(false);
        youwin.SetActive(true);
        time.SetActive(false);
    }

    public void NextDestination()
    {
      
    
    }

    



}
