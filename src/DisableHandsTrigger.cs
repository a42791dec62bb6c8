using UnityEngine;

/// <summary>
/// Holds no logic; the component only exists to be attached in the scene.
/// </summary>
public class DisableHandsTrigger : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
