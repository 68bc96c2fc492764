using UnityEngine;
using SWS;


public class FallScript : MonoBehaviour
{
    // Animator component.
    Animator anim;
	public GameObject gm;


	// Use this for initialization
	void Start ()
	{
		// If this object has no Animator, anim stays null and the first player collision throws.
		anim = GetComponent<Animator> ();
		SplineMove = GetComponent<splineMove>();

	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	splineMove SplineMove;
	void OnCollisionEnter(Collision col)
	{
		// Play the fall animation when the player collides with this object
		if(col.gameObject.tag == "Player")
		{
			// The Animator must have a state with exactly this name.
			anim.Play("Take 0010");
        }
    }
}
