using UnityEngine;

public class Rotate : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Fixed 0.3 degrees per frame, so spin speed follows frame rate.
        transform.Rotate(Vector3.up * 0.3f);
    }
}
