using UnityEngine;

/// <summary>
/// Ends with the map active whatever its scene state; if it starts active, its OnDisable and
/// OnEnable also fire.
/// </summary>
public class MapCamera : MonoBehaviour {

	public GameObject map;
	// Use this for initialization
	void Start () {
		map.SetActive (false);
		map.SetActive (true);
	}

	// Update is called once per frame
	void Update () {
	}
}
