/*
 * Calls AtFire or NotAtFire on the PlayerVitalsExample of the object named AdvancedPlayerMobile as
 * a Player-tagged collider enters or leaves this trigger; insideTrigger mirrors whether the player
 * is inside.
 */
using UnityEngine;

public class PlayerVitalsFire : MonoBehaviour {

	public bool insideTrigger = false;
	public bool isAtFire = false;

	private GameObject AdvancedPlayerMobile;
	private PlayerVitalsExample Heat;

	public GameObject DynamicCampFire;

	void Start () {
		AdvancedPlayerMobile =GameObject.Find("AdvancedPlayerMobile");
		Heat = AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>();

	}

	void OnTriggerEnter(Collider other) {

		if (other.tag == "Player") {

			insideTrigger = true;
			// The object is looked up again on each crossing, so it is found even if it did not
			// exist when Start ran.
			AdvancedPlayerMobile =GameObject.Find("AdvancedPlayerMobile");
			Heat = AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>();
			AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().AtFire();
		}
	}

	void OnTriggerExit(Collider other) {
		
		if (other.tag == "Player") {

			insideTrigger = false;
			AdvancedPlayerMobile =GameObject.Find("AdvancedPlayerMobile");
			Heat = AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>();
			AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().NotAtFire();
		}
	}

	void atfire(){
	}

	void awayfire(){
	}

}
