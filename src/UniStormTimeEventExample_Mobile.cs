/*
 * Reads the current hour from the weather system each frame and switches the day and night animal
 * groups and the scene lights to match. Awake finds the weather system object, and ten seconds
 * after Start findlights collects the objects tagged NightLights. The lights are driven only after
 * that scan, or one requested by another script, has set letschecklightsinscene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UniStormTimeEventExample_Mobile : MonoBehaviour {

	private GameObject uniStormSystem;
	public float hourOfEvent;
	public float endHourOfEvent;
	public int Hour;

	public GameObject DayAnimals;
	public GameObject NightAnimals;
	public GameObject DangerZoneAnimals;

	public GameObject AnimalHolder;
	public GameObject NightAnimalHolder;
	public GameObject AnimalsHolderDangerZone;

	public bool DangerZone;


	public GameObject[] SceneLights;

	public bool letschecklightsinscene;
	public List<GameObject> LightList;

	public int PlayerInMine;
	/// <summary>
	/// Awake runs before Start, so this lookup is already in place when Start first reads the hour.
	/// </summary>
	void Awake(){
		uniStormSystem = GameObject.Find ("UniStormSystemEditor");
	}

	void Start () {
		StartCoroutine (CheckLights());
		Hour = uniStormSystem.GetComponent<UniStormMobileWeatherSystem_C> ().hourCounter;
	}

	IEnumerator CheckLights()
	{
		yield return new WaitForSeconds (10f);
		findlights ();
		StopCoroutine (CheckLights());
	}

	public void findlights()
	{
		// A fresh list replaces the previous one, so a rescan drops lights that were removed and
		// does not add duplicates.
		LightList = new List<GameObject> ();
		LightList.AddRange(GameObject.FindGameObjectsWithTag ("NightLights"));
		letschecklightsinscene = true;
	}
	void Update () {
		if (uniStormSystem != null) {
			Hour = uniStormSystem.GetComponent<UniStormMobileWeatherSystem_C> ().hourCounter;

			// Hours 5 through 19 show the day animals. Hours 0 to 4 match neither branch, so
			// whichever group was active stays active.
			if(Hour >= 5 && Hour < 20)
			{
				DayAnimals.SetActive (true);
				NightAnimals.SetActive (false);

				AnimalHolder.SetActive (true);
				NightAnimalHolder.SetActive (false);
			}
			if(Hour >= 20)
			{
				DayAnimals.SetActive (false);
				NightAnimals.SetActive (true);

				AnimalHolder.SetActive (false);
				NightAnimalHolder.SetActive (true);
			}

			if(Hour >= 5 && Hour < 17 && letschecklightsinscene == true)
			{

				for(int i = 0; i < SceneLights.Length; i++)
				{
					SceneLights[i].SetActive(false);
				}

				foreach(GameObject go in LightList)
				{
					go.GetComponent<Light>().enabled = false;
				}
			}
		}

		if(Hour >= 0 && Hour < 5 && letschecklightsinscene == true)
		{
			for(int i = 0; i < SceneLights.Length; i++)
			{
				SceneLights[i].SetActive(true);
			}

			foreach(GameObject go in LightList)
			{
				go.GetComponent<Light>().enabled = true;
			}
		}

		if(Hour >= 17 && letschecklightsinscene == true)
		{
			for(int i = 0; i < SceneLights.Length; i++)
			{
				SceneLights[i].SetActive(true);
			}
			foreach(GameObject go in LightList)
			{
				go.GetComponent<Light>().enabled = true;
			}
		}
	}
}
