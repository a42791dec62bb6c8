using UnityEngine;

public class UIItemDisable : MonoBehaviour {

	public GameObject house;

	// Use this for initialization
	void Start () {

		// Removes UI_Item from this object at start. Destroy takes effect at the end of the frame.
		Destroy(GetComponent<UI_Item>());
	}
	
}
