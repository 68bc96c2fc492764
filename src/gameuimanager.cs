/*
 * Plays a round intro in timed steps: 1.5 seconds after Start the banner for the saved round
 * shows, 3 seconds later a fight banner replaces it, and 2 seconds after that the controls appear
 * and the real enemy replaces the fake one.
 */
using UnityEngine;


public class gameuimanager : MonoBehaviour
{
    public GameObject round1_image, round_2_image, round_3_image, fight, controlsui, realenemy, fakeenemy;
    // Start is called before the first frame update
    void Start()
    {
        Invoke("round", 1.5f);
    }

    void round()
    {
        
        // A missing round key reads as 0, so round 1 shows; values other than 0, 1 or 2 show no
        // banner, yet the sequence still continues.
        if(PlayerPrefs.GetInt("round") == 0)
        {
            round1_image.SetActive(true);
            round_2_image.SetActive(false);
            round_3_image.SetActive(false);
        }
        else if(PlayerPrefs.GetInt("round") == 1)
        {
            round_2_image.SetActive(true);
            round_3_image.SetActive(false);
            round1_image.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("round") == 2)
        {
            round_3_image.SetActive(true);
            round_2_image.SetActive(false);
            round1_image.SetActive(false);
        }
       
        Invoke("fightround",3);
    }
    void fightround()
    {
        round1_image.SetActive(false);
        round_2_image.SetActive(false);
        round_3_image.SetActive(false);
        fight.SetActive(true);
        Invoke("controls", 2);
    }
    void controls()
    {
        fight.SetActive(false);
        controlsui.SetActive(true);
        fakeenemy.SetActive(false);
        realenemy.SetActive(true);
    }
}
