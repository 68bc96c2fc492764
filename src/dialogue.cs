/*
 * Runs a pickup dialogue: a Player tagged collider entering the trigger opens it and removes the
 * minimap icon, and button handlers then close it or start the delivery. Starting sets both static
 * timer values, shows the pizza, timer and panel, hides start, and flashes panel1 briefly.
 */
using UnityEngine;
using UnityMeshSimplifierExample;
using VacuumShaders;

public class dialogue : MonoBehaviour
{
    public GameObject dial, start, time, panel, panel1, imagedial;
    bool icon;
    public GameObject pizzadial_off, Pizza;


    // Start is called before the first frame update
    void Start()
    {
        
       
    }
   
    // Update is called once per frame
    void Update()
    {
       
    }

    private void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.tag == "Player")
        {
            dial.SetActive(true);
            // icon is never assigned, so this always passes false.
            GetComponent<bl_MiniMapItem>().DestroyItem(icon);
        }
        
    }

    public void btnOff()
    {
        dial.SetActive(false);
        imagedial.SetActive(true);
    }


    public void TakingPizza()
    {
        
        TimeRequiredScript.time = 80;
        TimeRequiredScript.time2 = 50;
        pizzadial_off.SetActive(false);
        panel1.SetActive(true);
        // panelOff is invoked by name and hides panel1 0.7 seconds later.
        Invoke("panelOff", 0.7f);
        Pizza.SetActive(true);
        panel.SetActive(true);
        time.SetActive(true);
        start.SetActive(false);
        
    }

    void panelOff()
    {
        panel1.SetActive(false);
    }
}
