using UnityEngine;
using UnityEngine.UI;

public class ChangeControls2 : MonoBehaviour
{
    public GameObject Button;
    public GameObject Tilt;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Reverse of ChangeControls: hides buttons, shows tilt; both fields need assigning.
    /// </summary>
    public void OnClick() {
        Button.SetActive(false);
        Tilt.SetActive(true);
    }
}
