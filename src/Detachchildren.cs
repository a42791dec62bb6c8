/*
 * Unparents each listed object at start, so it no longer follows this transform.
 */
using UnityEngine;

public class Detachchildren : MonoBehaviour
{
    public GameObject[] stufftodetach;

    void Start()
    {
        foreach (GameObject thing in stufftodetach)
        {
            thing.transform.parent = null;
        }
    }
}
