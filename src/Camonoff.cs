using UnityEngine;

public class Camonoff : MonoBehaviour
{
    public GameObject model;
	// Use this for initialization
	void Start ()
    {
        // Activating and then deactivating in the same frame leaves the model hidden.
        model.SetActive(true);
        model.SetActive(false);
	}
		
}
