/*
 * Waits fifteen seconds after start, then asks the object tagged LightsOnOff to rescan the scene
 * for night lights through its findlights method.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AddLightToList : MonoBehaviour {

	private GameObject Unitime;
	// Use this for initialization
	void Start () {
		Unitime = GameObject.FindWithTag ("LightsOnOff");
		StartCoroutine (Check());
	}

	IEnumerator Check()
	{
		yield return new WaitForSeconds (15f);
		AddLight ();
		StopCoroutine (Check());
	}

	public void AddLight()
	{
		Unitime.GetComponent<UniStormTimeEventExample_Mobile> ().findlights ();
	}

}
