/*
 * When an object tagged Player enters this trigger, hides pizzat and dest, shows the pizza, and
 * passes icon to the bl_MiniMapItem component's DestroyItem. It also shows a panel that PanelOff
 * hides again 0.7 seconds later.
 */
using UnityEngine;

public class PizzaTaking : MonoBehaviour {
  
    public GameObject pizza;
    bool icon;
    public GameObject dest;
    public GameObject pizzat;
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
            pizzat.SetActive(false);
            dest.SetActive(false);
            GetComponent<bl_MiniMapItem>().DestroyItem(icon);
            panel.SetActive(true);
            // Invoke finds PanelOff by its name, so renaming the method breaks this call.
            Invoke("PanelOff", .7f);
            pizza.SetActive(true);

        }
    }

    void PanelOff ()
    {
        panel.SetActive(false);
    }
}
