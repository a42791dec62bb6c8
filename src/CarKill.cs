/*
 * Deals 15 damage through Emerald_Animal_AI to each Enemy-tagged collider that enters this
 * trigger, once per entry. insideTrigger only records whether the last enemy event was an enter or
 * an exit.
 */
using UnityEngine;

public class CarKill : MonoBehaviour
{
    bool insideTrigger;
    public GameObject RoadKillTrigger;
    // Use this for initialization
    void Start()
    {
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Enemy")
        {
            insideTrigger = true;
            other.GetComponent<Collider>().gameObject.GetComponent<Emerald_Animal_AI>().Damage(15);

        }

    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Enemy")
        {
            insideTrigger = false;

        }

    }
}
