/*
 * Holds one loot spot's item name. SearchAndTakeLoot hands that name to the BanditCampsLootPickups
 * component on LootPickups and sets its Searching flag; ShowName and wipemsg only toggle
 * InsideTrigger.
 */
using UnityEngine;
using UnityEngine.UI;


public class SearchLoot : MonoBehaviour {

	public string Loot = string.Empty;
	public string noname = string.Empty;

	public GameObject thisitem;

	public GameObject LootPickups;

	public bool InsideTrigger;

	// Use this for initialization
	void Start () {
		
	}
	

	public void ShowName () {

		InsideTrigger = true;
	}

	public void wipemsg () {

		InsideTrigger = false;
	}


	public void SearchAndTakeLoot () {
		LootPickups.GetComponent<BanditCampsLootPickups> ().Searching = true;
		LootPickups.GetComponent<BanditCampsLootPickups> ().LootName = Loot;

	}
}
