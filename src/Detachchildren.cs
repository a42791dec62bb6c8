using UnityEngine;

public class Detachchildren : MonoBehaviour
{
    public GameObject[] stufftodetach;

    void Start()
    {
        foreach (GameObject syaff in stufftodetach)
        {
            // Unparents each object at start so it stops following this one, keeping its world
            // position.
            syaff.transform.parent = null;
        }
    }
}
