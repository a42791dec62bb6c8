/*
 * When this object hits an EmeraldAi-tagged body, Fire is parented to that body and made kinematic
 * without gravity. It then moves with the body instead of falling under physics.
 */
using UnityEngine;

public class AttachFireTrigger : MonoBehaviour
{
    public GameObject Fire;
    // Use this for initialization
    void Start()
    {

    }

    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "EmeraldAi")
        {
            Fire.transform.parent = collision.transform;
            Fire.GetComponent<Rigidbody>().isKinematic = true;
            Fire.GetComponent<Rigidbody>().useGravity = false;
        }
    }
}
