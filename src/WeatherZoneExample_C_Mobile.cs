/*
 * When a collider tagged Player enters this trigger, sets the weather system's weatherForecaster
 * to this zone's zoneWeather value.
 */
using UnityEngine;

public class WeatherZoneExample_C_Mobile : MonoBehaviour {

	public GameObject uniStormSystem;
	public int zoneWeather = 1;

	void Start () {
		uniStormSystem = GameObject.Find ("UniStormSystemEditor");
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Player")
		{
			uniStormSystem.GetComponent<UniStormMobileWeatherSystem_C>().weatherForecaster = zoneWeather;
		}
	}
}
