/*
 * Runs a pickup dialogue for the flying delivery: a Player tagged collider entering the trigger
 * opens it and removes the minimap icon. Starting the delivery also enables flykit, sets only the
 * first static timer value, and flashes panel1 briefly.
 */
using UnityEngine;
using UnityMeshSimplifierExample;
using VacuumShaders;

public class dialoguefly : MonoBehaviour
{
    public GameObject dial, start, time, flykit, panel, panel1, imagedial;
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
        flykit.SetActive(true);
        TimeRequiredScript.time = 80;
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
