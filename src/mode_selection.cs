using UnityEngine;

public class mode_selection : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Bike()
	{
		Application.LoadLevel("Level_selection");
	}

	public void Run()
	{
		Application.LoadLevel("RunLevelSelection");
	}

	public void Fly()
	{
		// Scene names must match the build's scene list exactly, including the space in this one.
		Application.LoadLevel("Flying Selection");
	}

	public void Back()
	{
		Application.LoadLevel("Main_Menu");
	}


}
