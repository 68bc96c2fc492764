using UnityEngine;
using UnityEngine.UI;

public class TimeRequiredScript : MonoBehaviour
{
    public static float time;
    public static float time2;
    Text text;

    void Start()
    {
        text = GetComponent<Text>();
    }

    // Counts both timers down while the timer is shown, and shows the whole seconds left.
    void Update()
    {
        time -= Time.deltaTime;
        time2 -= Time.deltaTime;
        text.text = time > 0 ? ((int)time).ToString() : "0";
    }
}
