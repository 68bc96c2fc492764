using UnityEngine;
using UnityEngine.UI;// for canvasUI;

public class GameMasterScript : MonoBehaviour {
	private float timeTaken;
	public float startTime;
	public GUIText gui;    // Interface GUIText component.

	// Use this for initialization
	void Start () {
	// This replaces any Inspector value, so the GUIText must sit on this object.
	gui  = GetComponent<GUIText>();    // Get component, so we can modify it later.
	}
	
	// Update is called once per frame
	void Update () {

		timeTaken = startTime +  Time.time;    // Start offset plus time since the game started.
		gui.text = FormatTime(timeTaken);   

	}
	// Custom function to return the formated time.
	string FormatTime(float time)
    {
            // Split the time into hours, minutes and seconds, each as 2 digits (e.g. 00:00.00).
        int hour = (int)(time / 3600f);
		// Minutes wrap at 60 because hours are shown separately: 3725 s gives 01:02.05.
		int minute = (int)(time / 60f) % 60;
      // Casts drop the fraction; hours never wrap, so 100 h shows as 100.
      int seconds = (int)time % 60;
        return hour.ToString("00") + ":" + minute.ToString("00") + "." + seconds.ToString("00");
    }

}
