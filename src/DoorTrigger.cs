/*
 * Opens and shuts the gate on HuntersCamp as a Player-tagged collider enters and leaves this
 * trigger. It plays the opengate or shutgate Animation clip together with the object's
 * AudioSource.
 */
using UnityEngine;

public class DoorTrigger : MonoBehaviour
{
    public bool insideTrigger;
    // Use this for initialization
    public GameObject HuntersCamp;
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {

        if (other.tag == "Player")
        {
            insideTrigger = true;

            opendoor();

        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;

            shutdoor();
        }
    }

    void opendoor()
    {
        // The same AudioSource clip plays for both opening and shutting.
        HuntersCamp.GetComponent<Animation>().Play("opengate");
        HuntersCamp.GetComponent<AudioSource>().Play();
    }
    void shutdoor()
    {
        HuntersCamp.GetComponent<Animation>().Play("shutgate");
        HuntersCamp.GetComponent<AudioSource>().Play();
    }
}
