using UnityEngine;

public class Ok : MonoBehaviour {

	public GameObject ok; 


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Button handler that hides the assigned ok object.
	/// </summary>
	public void ban()
	{


		ok.SetActive (false);

	}
}
