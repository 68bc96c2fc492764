using UnityEngine;

public class Ook : MonoBehaviour {
    public GameObject pizzadial;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Button handler that opens the pizza-taking dialog.
    /// </summary>
    public void pizzatakingdial()
    {
        pizzadial.SetActive(true);
    }
    
}
