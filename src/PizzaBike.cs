/*
 * Marks a delivery stop. When a collider tagged Player enters the trigger, it shows the delivery
 * UI, hides the timer, swaps OldDest for NextDest and removes the minimap item. The onlick buttons
 * then add a score bonus only while TimeRequiredScript.time2 is above zero, and store the total
 * under "Scores" in PlayerPrefs. Scorecheck reads that stored value to choose between the win and
 * lose objects.
 */
using UnityEngine;

public class PizzaBike : MonoBehaviour {

    public GameObject PizzaDeliver;
    public GameObject btn; 
    public GameObject time; 
	public GameObject NextDest;
	public GameObject OldDest;
    public GameObject youwin; 
    public GameObject ulose; 
    private bool icon;

    public int scoreValue; 

	// Use this for initialization
	void Start () {

        Debug.Log(PlayerPrefs.GetInt("Scores"));
    }

    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.tag=="Player")
        {
            Debug.Log("LPC");
            PizzaDeliver.SetActive(true);
			time.SetActive(false);
			NextDest.SetActive (true);
			OldDest.SetActive (false);
			GetComponent<bl_MiniMapItem> ().DestroyItem (icon);
        }
    }

    public void onlick()
    {
        // btn is hidden whether or not points are given, so once time2 has reached zero the bonus
        // is lost.
        if(TimeRequiredScript.time2 > 0)
        {
            btn.SetActive(false);
            Debug.Log("Hello");
            ScoreManager._instance.score += 100;
            // The total is saved after each award because Scorecheck reads PlayerPrefs, not
            // ScoreManager.
            PlayerPrefs.SetInt("Scores", ScoreManager._instance.score);
            Debug.Log(PlayerPrefs.GetInt("Scores"));
        }
        else
        {
            btn.SetActive(false);
        }

    }
    /// <summary>
    /// Works like onlick but adds 150; onlick2 and onlick3 add 200 and 300.
    /// </summary>
    public void onlick1()
    {
        if (TimeRequiredScript.time2 > 0)
        {
            btn.SetActive(false);
            Debug.Log("Hello");
            ScoreManager._instance.score += 150;
            PlayerPrefs.SetInt("Scores", ScoreManager._instance.score);
            Debug.Log(PlayerPrefs.GetInt("Scores"));
        }
        else
        {
            btn.SetActive(false);
        }

    }
    public void onlick2()
    {
        if (TimeRequiredScript.time2 > 0)
        {
            btn.SetActive(false);
            Debug.Log("Hello");
            ScoreManager._instance.score += 200;
            PlayerPrefs.SetInt("Scores", ScoreManager._instance.score);
            Debug.Log(PlayerPrefs.GetInt("Scores"));
        }
        else
        {
            btn.SetActive(false);
        }

    }
    public void onlick3()
    {
        if (TimeRequiredScript.time2 > 0)
        {
            btn.SetActive(false);
            Debug.Log("Hello");
            ScoreManager._instance.score += 300;
            PlayerPrefs.SetInt("Scores", ScoreManager._instance.score);
            Debug.Log(PlayerPrefs.GetInt("Scores"));
        }
        else
        {
            btn.SetActive(false);
        }

    }
    public void Scorecheck()
    {
        // For example, a stored 1250 shows ulose, while 1300 or more shows youwin.
        if (PlayerPrefs.GetInt("Scores") < 1300)
        {
            ulose.SetActive (true);
        }
        else
        {
            youwin.SetActive(true);
        }
    }
    
}
