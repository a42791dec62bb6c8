/*
 * Starts a shelter fire. When a collider tagged Camoshelter enters this trigger, it finds the tent
 * by its clone name and enables the tent's BurnShelter, which then begins its countdown.
 */
using UnityEngine;

public class CatchFireTrigger : MonoBehaviour
{
    private bool insideTrigger;

    private GameObject ShelterTent;
    BurnShelter burn;
    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Camoshelter")
        {
            ShelterTent = GameObject.Find("Sheltertent(Clone)");
            burn = ShelterTent.GetComponent<BurnShelter>();
            GameObject.Find("Sheltertent(Clone)").GetComponent<BurnShelter>().enabled = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
        }
    }
}
