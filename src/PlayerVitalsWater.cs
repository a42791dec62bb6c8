/*
 * Calls inwater when a Player-tagged collider enters this trigger and outwater when it leaves, on
 * the PlayerVitalsExample of the AdvancedPlayerMobile set in the Inspector.
 */
using UnityEngine;


public class PlayerVitalsWater : MonoBehaviour {

	private bool insideTrigger = false;
	private bool isInWater = false;
	public GameObject AdvancedPlayerMobile;
	public string InWaterTag = "Water";


	// Use this for initialization
	void Start () {
		
	}


	void OnTriggerEnter(Collider other) {

		if (other.tag == "Player") {

			insideTrigger = true;
			AdvancedPlayerMobile.GetComponent<PlayerVitalsExample> ().inwater ();
		}
	}

	void OnTriggerExit(Collider other) {

		if (other.tag == "Player") {

			insideTrigger = false;
			AdvancedPlayerMobile.GetComponent<PlayerVitalsExample> ().outwater ();
		}
	}



}
