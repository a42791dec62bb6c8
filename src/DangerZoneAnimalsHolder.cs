/*
 * When this component starts, it moves the assigned Animal under the object tagged
 * DangerZoneAnimals in the scene hierarchy.
 */
using UnityEngine;

public class DangerZoneAnimalsHolder : MonoBehaviour
{
    public GameObject Animal;

    private GameObject AnimalHolder;

    // Use this for initialization
    void Start()
    {
        AnimalHolder = GameObject.FindWithTag("DangerZoneAnimals");
        Animal.transform.parent = AnimalHolder.transform;
    }

}
