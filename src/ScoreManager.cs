/*
 * Keeps a running score on the attached Text component, redrawing it and saving it under the
 * "Scores" PlayerPrefs key every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScoreManager : MonoBehaviour
{
    public static ScoreManager _instance;
    public int score;
    Text text;

    private void Awake()
    {
        if(_instance == null)
        {
            _instance = this;
        }
        text = GetComponent<Text>();
        score = 0;
    }
    private void Update()
    {
        text.text = "Score: " + score;
        PlayerPrefs.SetInt("Scores", score);
    }
}
