/*
 * Toggles the assigned objects for two choices: accept switches to the path view and briefly shows
 * panel, while reject hides image and restores it later.
 */
using UnityEngine;

public class Msg : MonoBehaviour {

	public GameObject image;
    public GameObject canvas;
    public GameObject mcamera;
    public GameObject panel;
    public GameObject path;
    public GameObject arrow;
    public GameObject gS;


	public void accept()
	{
		image.SetActive(false);
        panel.SetActive(true);
       // Invoke finds pOff by name, so renaming it stops panel from being hidden after 0.7
       // seconds.
       Invoke("pOff",0.7F);
        mcamera.SetActive(false); 
        path.SetActive(true);
        arrow.SetActive(true);
        canvas.SetActive(true);
        gS.SetActive(true);
	}
	public void reject()
	{
		
		image.SetActive(false);
        Invoke("call", 10F);
        mcamera.SetActive(false);
        canvas.SetActive(true);
	}
    void pOff()
    {
        panel.SetActive(false);
    }
    

    void call()
    {

        image.SetActive(true);
    }
}
