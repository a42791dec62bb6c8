/*
 * Swaps two groups of scene objects when a Player- or Truck-tagged collider enters or leaves this
 * trigger. Entering hides Plane1, shows Plane2 and sets DangerZone on the UniStorm example
 * component; leaving does the opposite.
 */
using UnityEngine;

public class DangerZoneTrigger : MonoBehaviour
{
    public GameObject[] Plane1;
    public GameObject[] Plane2;
    bool insideTrigger;
    public GameObject Uni;
    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            disable();
        }

        if (other.tag == "Truck")
        {
            insideTrigger = true;
            disable();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            enable();
        }
        if (other.tag == "Truck")
        {
            insideTrigger = false;
            enable();
        }
    }

    void disable()
    {
        foreach (GameObject thing in Plane1)
        {
            thing.SetActive(false);
        }
        foreach (GameObject thing in Plane2)
        {
            thing.SetActive(true);
            // The flag is set inside the Plane2 loop, so if the Plane2 array is empty the flag is
            // not changed at all.
            Uni.GetComponent<UniStormTimeEventExample_Mobile>().DangerZone = true;
        }
    }

    /// <summary>
    /// Hides Plane2 before showing Plane1, the reverse of the order used in disable.
    /// </summary>
    void enable()
    {
        foreach (GameObject thing in Plane2)
        {
            thing.SetActive(false);
            Uni.GetComponent<UniStormTimeEventExample_Mobile>().DangerZone = false;
        }
        foreach (GameObject thing in Plane1)
        {
            thing.SetActive(true);
        }
    }
}
