/*
 * Each frame, sets each icon object's active state to match its weapon object's own active flag,
 * so switching weapons elsewhere updates the icons.
 */
using UnityEngine;


public class ShowWeaponIcon : MonoBehaviour {


	public GameObject Sniper;
	public GameObject Shotgun;
	public GameObject Axe;
	public GameObject Torch;

	public GameObject SniperImg;
	public GameObject ShotgunImg;
	public GameObject AxeImg;
	public GameObject TorchImg;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// activeSelf ignores parents, so an icon stays shown while its weapon is switched on even
		// if the weapon's parent is inactive.
		if (Sniper.activeSelf) {

			SniperImg.SetActive (true);
		}

		if (!Sniper.activeSelf) {

			SniperImg.SetActive (false);
		}

		if (Shotgun.activeSelf) {

			ShotgunImg.SetActive (true);
		}

		if (!Shotgun.activeSelf) {

			ShotgunImg.SetActive (false);
		}

		if (Axe.activeSelf) {

			AxeImg.SetActive (true);
		}

		if (!Axe.activeSelf) {

			AxeImg.SetActive (false);
		}

		if (Torch.activeSelf) {

			TorchImg.SetActive (true);
		}

		if (!Torch.activeSelf) {

			TorchImg.SetActive (false);
		}
	}
}
