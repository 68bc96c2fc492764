/*
 * Delivery shows the pizza, then three seconds later UWin shows the win panel and hides Canvas.
 */
using UnityEngine;
using DG.Tweening;
public class PizzaTAKE : MonoBehaviour {

	public GameObject objPizza;
	public GameObject Youwin;
	public GameObject Canvas;
	public void Delivery() {
		objPizza.SetActive (true);
		Invoke ("UWin", 3f);
	}
	void UWin() {
		Youwin.SetActive (true);
		Canvas.SetActive (false);
	}
}
