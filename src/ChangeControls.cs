using UnityEngine;
using UnityEngine.UI;

public class ChangeControls : MonoBehaviour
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
    /// Shows button controls and hides tilt; both fields must be assigned before clicking.
    /// </summary>
    public void OnClick() {
        Button.SetActive(true);
        Tilt.SetActive(false);
    }
}
