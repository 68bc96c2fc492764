// The host's part: builds one level from the game's scripts, as a scene would hold them, and plays
// typed commands on it.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class Level
{
    public readonly GameObject player;

    /// <summary>Builds a fresh level, as a new run of the game would start it.</summary>
    public Level()
    {
        Engine.Clear();
        ETCInput.axes.Clear();
        ScoreManager._instance = null;
        TimeRequiredScript.time = TimeRequiredScript.time2 = 0;

        player = new GameObject("Player") { tag = "Player" };
        foreach (var type in new[] { typeof(Player), typeof(Health), typeof(Animator), typeof(Collider) }) player.AddComponent(type);
        var timer = new GameObject("time", false);
        timer.AddComponent<Text>();
        timer.AddComponent<TimeRequiredScript>();

        // Every other script on its own object, named after its class.
        foreach (var type in typeof(Player).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && Engine.objects.All(o => o.GetComponent(t) == null)))
            new GameObject(type.Name).AddComponent(type);
        Find("ScoreManager").AddComponent<Text>();
        Find("GameMasterScript").AddComponent<GUIText>();
        Find("FallScript").AddComponent<Animator>();
        Find("FallScript").AddComponent<SWS.splineMove>();
        foreach (var marked in new[] { "dialogue", "dialoguefly", "PizzaTaking", "PizzaTakingFly", "PizzaMan", "PizzaBike", "IconOff" })
            Find(marked).AddComponent<bl_MiniMapItem>();

        // What the Inspector would fill: each empty public field gets the object named after it, hidden;
        // a field that names a script's object (youwin, ok, PizzaBike) hides that one.
        foreach (var script in Engine.objects.ToArray().SelectMany(o => o.Scripts()))
            foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.GetValue(script) == null))
            {
                if (field.FieldType == typeof(Animator))
                {
                    field.SetValue(script, player.GetComponent<Animator>());
                    continue;
                }
                var target = Find(field.Name);
                if (target.activeSelf) target.SetActive(false);
                field.SetValue(script, field.FieldType == typeof(GameObject) ? target : target.GetComponent(field.FieldType) ?? target.AddComponent(field.FieldType));
            }
    }

    /// <summary>The object of that name, case aside; made hidden on first use.</summary>
    public GameObject Find(string name)
    {
        return Engine.objects.Find(o => string.Equals(o.name, name, StringComparison.OrdinalIgnoreCase)) ?? new GameObject(name, false);
    }

    /// <summary>Plays one typed command.</summary>
    public void Play(string line)
    {
        var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        switch (words[0])
        {
            case "wait":
                for (var frames = Math.Round(Number(words[1]) / 0.02f); frames > 0; frames--) Engine.Frame(0.02f);
                break;
            case "enter":
                var other = player;
                if (words.Length > 2)
                {
                    other = Find(words[2]);
                    other.tag = words[2];
                    if (other.GetComponent<Collider>() == null) other.AddComponent<Collider>();
                }
                Engine.Send(Find(words[1]), "OnTriggerEnter", other.GetComponent<Collider>());
                break;
            case "bump":
                Engine.Send(Find(words[1]), "OnCollisionEnter", new Collision(player));
                break;
            case "click":
                Engine.Send(Find(words[1]), words[2]);
                break;
            case "axis":
                ETCInput.axes[words[1]] = Number(words[2]);
                break;
            case "pref":
                PlayerPrefs.SetInt(words[1], (int)Number(words[2]));
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }

    static float Number(string word)
    {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }
}
