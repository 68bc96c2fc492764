using UnityEngine;

/// <summary>
/// blink and blink2 schedule each other, so both arrows toggle on and off every 0.7 seconds.
/// </summary>
public class ArrowAhead : MonoBehaviour {

    public GameObject arrow1;
    public GameObject arrow2;
	// Use this for initialization
	void Start () {
        Invoke("blink",.7f);
	}
	
	// Update is called once per frame
    void Update()
    {

    }

    void blink()
    {
        arrow1.SetActive(true);
        arrow2.SetActive(true);
         Invoke("blink2",.7f);
    }

    void blink2()
    {
        arrow1.SetActive(false);
        arrow2.SetActive(false);
        Invoke("blink", .7f);
    }
}
