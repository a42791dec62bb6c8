using UnityEngine;

/// <summary>
/// This component has no behaviour yet; shelter handling lives in ShelterTrigger.
/// </summary>
public class TurnWeatherOfInshelter : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
