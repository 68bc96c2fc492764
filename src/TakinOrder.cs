/*
 * Button handler that hides ok and shows pathimage.
 */
using UnityEngine;

public class TakinOrder : MonoBehaviour
{
    public GameObject ok;
    public GameObject pathimage;

    public void ban()
    {
        ok.SetActive(false);
        pathimage.SetActive(true);
    }
}
