/*
 * When an object tagged Player enters this trigger, shows obj and panel, swaps SPizza for the held
 * pizza, plays the Fly&Hold animation and hides dest. Two timed calls follow: paneloff hides the
 * panel after 0.7 seconds, and Controls shows btns and hides controls after 1 second.
 */
using UnityEngine;

public class PizzaTakingFly : MonoBehaviour {

    public GameObject pizza;
    public GameObject SPizza;
    public GameObject obj;
    public GameObject dest;
    public GameObject arrow;
    public GameObject btns;
    bool icon;
    public GameObject controls;
    public Animator anim;
    public GameObject panel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.tag == "Player")
        {
            obj.SetActive(true);
            panel.SetActive(true);
            // Invoke looks these methods up by exact name, including case, so "paneloff" must stay
            // lowercase to match.
            Invoke("Controls", 1.0f);
            Invoke("paneloff", .7f);
            SPizza.SetActive(false);
            anim.Play("Fly&Hold");
            pizza.SetActive(true);
            dest.SetActive(false);
            GetComponent<bl_MiniMapItem>().DestroyItem(icon);
        
        }
    }
    void paneloff()
    {
        panel.SetActive(false);
    }
    void Off()
    {
        dest.SetActive(false);
        arrow.SetActive(false);
    }
    void Controls()
    {
       
        btns.SetActive(true);
        controls.SetActive(false);
    }
}
