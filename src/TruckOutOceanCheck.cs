/*
 * While a Truck-tagged collider is inside this trigger, sets both truckundnwater and truckinwater
 * to true on the ocean's CheckIfUnderWaterOcean and clears both when it leaves; intrigger mirrors
 * the same state.
 */
using UnityEngine;

public class TruckOutOceanCheck : MonoBehaviour {

	public bool intrigger;

	public GameObject WaterTriggerOcean;

	// Use this for initialization
	void Start () {
		
	}
	
	void OnTriggerEnter(Collider other){
		
		if (other.gameObject.tag == "Truck") {

			intrigger = true;
			WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().truckundnwater = true;
			WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().truckinwater = true;

		}
	}

	void OnTriggerExit(Collider other){

		if (other.gameObject.tag == "Truck") {
			
			intrigger = false;
			WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().truckundnwater = false;
			WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().truckinwater = false;
		}
	}
}
