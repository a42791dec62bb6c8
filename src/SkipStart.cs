using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no behaviour; adding it changes nothing at runtime.
/// </summary>
public class SkipStart : MonoBehaviour {

	// Use this for initialization


	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {

	}
}
