/*
 * Removes this object's minimap item when a Player-tagged collider enters its trigger.
 */
using UnityEngine;

public class IconOff : MonoBehaviour {
    /// <summary>
    /// Never reassigned, so DestroyItem always gets false.
    /// </summary>
    bool icon=false;
    private void Start()
    {

    }

    private void Update()
    {
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
        
            this.GetComponent<bl_MiniMapItem>().DestroyItem(icon);
        }
    }
}
