using UnityEngine;

public class Mode : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Button handler: loads the scene named mode_sel, which must be in the build settings.
	/// </summary>
	public void  Pizza()
	{
		Application.LoadLevel ("mode_sel");

	}
	/// <summary>
	/// Button handler: loads the MainMenu scene.
	/// </summary>
	public void Fight()
	{
		Application.LoadLevel ("MainMenu");
	
	}


}
