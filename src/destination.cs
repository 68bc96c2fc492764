/*
 * When a collider tagged "Player" enters this trigger, it enables the two win objects, hides the
 * bike and timer, and shows the panel five seconds later.
 */
using UnityEngine;

public class destination : MonoBehaviour {

	public GameObject panel;
	public GameObject Camera;
	public GameObject PizzaBoy;
	public GameObject spiderman;
	public GameObject PizzaBike;
	public GameObject Time;
	private GameObject timeScript;

	// Use this for initialization
	void Start () {
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			spiderman.SetActive (true);
			Camera.SetActive (true);
	   		// Invoke finds Panel by its string name, so renaming that method stops the panel from
	   		// appearing, with no compile error.
	   		Invoke ("Panel", 5f);
			Debug.Log ("you won");
			PizzaBike.SetActive (false);
			Time.SetActive (false);
		}

	}

	void Panel()
	{
		panel.SetActive (true);
	}

    
}
