/*
 * Runs a pizza drop-off point: when the player enters its trigger it shows the pizza panel, hides
 * the timer and removes its minimap item. One of four button handlers then awards 100, 150, 200 or
 * 300 points while TimeRequiredScript.time2 is above zero, or shows the late image otherwise. Each
 * award is added to the shared ScoreManager score and saved to PlayerPrefs under "Scores", which
 * Scorecheck reads to show the win or lose panel.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class PizzaMan : MonoBehaviour {

	public GameObject PizzaImage;
	public GameObject btn;
	public GameObject pizzaImg;
	public GameObject spidypizza;
	public GameObject time;
	public GameObject lateImage;
	public GameObject youWin;
	public GameObject ulose;
	bool icon = false;
	public int scoreValue;
	// Use this for initialization
	void Start () {
		Debug.Log(PlayerPrefs.GetInt("Scores"));
	}
	/// <summary>
	/// Only colliders tagged Player open the panel; any other object entering the trigger is
	/// ignored.
	/// </summary>
	void OnTriggerEnter(Collider col) {
		if(col.gameObject.tag == "Player"){
			Debug.Log ("LPC");
			PizzaImage.SetActive(true);
			time.SetActive(false);
			GetComponent<bl_MiniMapItem>().DestroyItem(icon);
		}
	}
	public void onlick() {
		// A time2 of exactly zero counts as late and adds no points; both paths hide btn and
		// spidypizza.
		if(TimeRequiredScript.time2 > 0){
		btn.SetActive(false);
		Debug.Log ("Hello");
		pizzaImg.SetActive(true);
		ScoreManager._instance.score += 100;
			// Saving right after the add keeps the stored value in step, since Scorecheck reads
			// only PlayerPrefs.
			PlayerPrefs.SetInt ("Scores", ScoreManager._instance.score);
			Debug.Log(PlayerPrefs.GetInt("Scores"));
			spidypizza.SetActive (false);
		}
		else {
			btn.SetActive(false);
			Debug.Log ("Hello");
			lateImage.SetActive(true);
			spidypizza.SetActive (false);
		}
	}
	public void onlick1() {
		if(TimeRequiredScript.time2 > 0){
		btn.SetActive(false);
		Debug.Log ("Hello");
		pizzaImg.SetActive(true);
		ScoreManager._instance.score += 150;
		PlayerPrefs.SetInt ("Scores", ScoreManager._instance.score);
			Debug.Log(PlayerPrefs.GetInt("Scores"));
		spidypizza.SetActive (false);
		}
		else {
			btn.SetActive(false);
			Debug.Log ("Hello");
			lateImage.SetActive(true);
			spidypizza.SetActive (false);
		}
	}
	public void onlick2() {
		if(TimeRequiredScript.time2 > 0){
		btn.SetActive(false);
		Debug.Log ("Hello");
		pizzaImg.SetActive(true);
		ScoreManager._instance.score += 200;
		PlayerPrefs.SetInt ("Scores", ScoreManager._instance.score);
			Debug.Log(PlayerPrefs.GetInt("Scores"));
			spidypizza.SetActive (false);
		}
		else {
			btn.SetActive(false);
			Debug.Log ("Hello");
			lateImage.SetActive(true);
			spidypizza.SetActive (false);
		}
	}
	public void onlick3() {
		if(TimeRequiredScript.time2 > 0){
		btn.SetActive(false);
		Debug.Log ("Hello");
		pizzaImg.SetActive(true);
		ScoreManager._instance.score += 300;
		PlayerPrefs.SetInt ("Scores", ScoreManager._instance.score);
			Debug.Log(PlayerPrefs.GetInt("Scores"));
			spidypizza.SetActive (false);
		}
		else {
			btn.SetActive(false);
			Debug.Log ("Hello");
			lateImage.SetActive(true);
			spidypizza.SetActive (false);
		}
	}
	public void Scorecheck(){
		// The check is strict: a stored 1199 loses and 1200 wins, for example eight 150-point
		// deliveries.
		if (PlayerPrefs.GetInt ("Scores") < 1200) {
			ulose.SetActive(true);
		} else {
			youWin.SetActive(true);
		}
	}
}
