using UnityEngine;
using UnityEngine.UI;

public class flybtn : MonoBehaviour
{
    public GameObject pizza, obj, btns, controls;
    public Animator anim;
    public GameObject panel;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void flyBTN()
    {
        obj.SetActive(true);
        panel.SetActive(true);
        
        // The fade panel closes at 0.7 s, just before the flight buttons replace the normal
        // controls at 1 s.
        Invoke("Controls", 1f);
        Invoke("paneloff", 0.7f);
        anim.Play("Fly&Hold");
        pizza.SetActive(true);
    }

    void paneloff()
    {
        panel.SetActive(false);
    }

    void Controls()
    {
        btns.SetActive(true);
        controls.SetActive(false);
    }
}
