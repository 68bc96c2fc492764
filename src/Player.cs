/*
 * Feeds the ETCInput Vertical axis into the Animator's Speed parameter on every physics step. The
 * public fly method shows controls, plays the Fly animation and hides the fly button.
 */
using UnityEngine;

public class Player : MonoBehaviour {

    float h;
    float v;
    public GameObject controls;
    public GameObject flybutton;
    private Animator anim;

	// Use this for initialization
	void Start () {
	anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void FixedUpdate()
    {
        h = ETCInput.GetAxis("Horizontal");
        v = ETCInput.GetAxis("Vertical");

        anim.SetFloat("Speed", v);


            
    }

    public void fly()
    {
        controls.SetActive(true);
        anim.Play("Fly");
        flybutton.SetActive(false);
    
    }
}
