/*
 * Sets truckundnwater on WaterTrigger's CheckIfUnderWater while a Truck-tagged collider is inside
 * this trigger and clears it on exit, mirrored in intrigger.
 */
using UnityEngine;

public class TruckOutWaterCheck : MonoBehaviour {

	public bool intrigger;

	public GameObject WaterTrigger;

	// Use this for initialization
	void Start () {
		
	}
	
	void OnTriggerEnter(Collider other){
		
		if (other.gameObject.tag == "Truck") {

			intrigger = true;
			WaterTrigger.GetComponent<CheckIfUnderWater>().truckundnwater = true;

		}
	}

	void OnTriggerExit(Collider other){

		if (other.gameObject.tag == "Truck") {
			
			intrigger = false;
			WaterTrigger.GetComponent<CheckIfUnderWater>().truckundnwater = false;

		}
	}
}
