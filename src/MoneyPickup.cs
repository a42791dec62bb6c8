/*
 * When a Player-tagged collider enters, plays the pickup clip, adds 500 through the Wallet's
 * playerMoney and hides the Cash object.
 */
using UnityEngine;

public class MoneyPickup : MonoBehaviour {

	public AudioClip Moneypickup;
	public GameObject Wallet;
	public GameObject Cash;

	private bool insideTrigger;

	void OnTriggerEnter(Collider other) {

		if (other.tag == "Player") {

			insideTrigger = true;
			AudioSource.PlayClipAtPoint (Moneypickup, transform.position);
			Wallet.GetComponent<playerMoney>().addMoney (500);
			Cash.SetActive (false);
		}


	}

}
