/*
 * FlyON activates the GameObject assigned to flydest in the Inspector.
 */
using UnityEngine;

public class FlyinDestON : MonoBehaviour {
	public GameObject flydest;
    public void FlyON()
	{
		flydest.SetActive(true);
	}
}
