/*
 * Lets the player pass through two leaf meshes. While the player is inside this trigger, both
 * leaves' mesh colliders are off and their tags are MS. When the player leaves, the colliders come
 * back on and the tags become IOC.
 */
using UnityEngine;

public class DisableMeshOnTrees : MonoBehaviour
{
    public GameObject Leaf1;
    public GameObject Leaf2;
    /// <summary>
    /// True while the player is inside the trigger.
    /// </summary>
    public bool insideTrigger;
    // Use this for initialization
    void Start()
    {

    }
     void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            Leaf1.GetComponent<MeshCollider>().enabled = false;
            Leaf2.GetComponent<MeshCollider>().enabled = false;
            Leaf1.tag = "MS";
            Leaf2.tag = "MS";
        }
    }
     void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            Leaf1.GetComponent<MeshCollider>().enabled = true;
            Leaf2.GetComponent<MeshCollider>().enabled = true;
            Leaf1.tag = "IOC";
            Leaf2.tag = "IOC";
        }
    }
}
