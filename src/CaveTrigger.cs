/*
 * Shows the Cave and CaveFog objects while a collider tagged "Player" is inside this object's
 * trigger volume, and hides both again once that collider exits.
 */
using UnityEngine;

public class CaveTrigger : MonoBehaviour
{
    public GameObject Cave;
    public GameObject CaveFog;

    // Use this for initialization
    private void Start()
    {
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Cave.SetActive(true);
            CaveFog.SetActive(true);
        }
        
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            Cave.SetActive(false);
            CaveFog.SetActive(false);
        }
    }

}
