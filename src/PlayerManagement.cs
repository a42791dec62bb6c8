/*
 * Drives the player's sword, sleep, attack and death animations from button input. A button press
 * plays its animation at once, while a coroutine applies the state change after a delay. That
 * change swaps the drawn sword for the sheathed sword1 mesh and turns the camera's PlayerWeapon on
 * or off. Only those coroutines set swordoutt, which gates attacks and decides whether waking
 * restores the weapon.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerManagement : MonoBehaviour {

	Animator anim; 

	private int deadBool;
	private bool dead;

	private int sleepBool;
	private bool sleep;

	private int wakeupBool;
	private bool wakeup;

	private int swordoutBool;
	private bool swordout;

	private int swordinBool;
	private bool swordin;

	private int swingswordBool;
	private bool swingsword;

	GameObject Player;
	GameObject MainCamera;

	public bool swordoutt;

	public bool swordinn = true;

	public GameObject sword;

	GameObject sword1;

	public GameObject missilePrefab;

	void Awake ()
	{
		// The sword starts sheathed (swordinn is true), so the weapon starts off to match.
		GameObject.Find ("MainCamera").GetComponent<PlayerWeapon> ().enabled = false;
		Player = GameObject.FindWithTag ("Player");
		anim = GetComponent<Animator> ();

		deadBool = Animator.StringToHash ("Dead");
		sleepBool = Animator.StringToHash ("Sleep");
		wakeupBool = Animator.StringToHash ("Wakeup");
		swordoutBool= Animator.StringToHash ("SwordOut");
		swordinBool = Animator.StringToHash ("SwordIn");
		swingswordBool = Animator.StringToHash ("SwordAttack");
	}

	// Update is called once per frame
	void Update () {


		if (Input.GetButtonDown ("TakeSwordOut")) {

			StartCoroutine (sordoutsheath ());

			anim.SetBool(swordoutBool,true);
			anim.Play ("Elvin_sword_out", -1, 0f);
		}
		if (Input.GetButtonDown ("TakeSwordIn")) {
		
			anim.SetBool(swordinBool,true);
			anim.Play ("Elvin_sword_in", -1, 0f);

			StartCoroutine (sordinsheath ());
		}

		if (Input.GetButtonDown ("Sleep")) {

			// Sleep locks movement and the weapon; wakywaky restores both after 5 seconds, the
			// weapon only while the sword is drawn.
			GameObject.Find ("Player").GetComponent<PlayerControl> ().enabled = false;
			GameObject.Find ("MainCamera").GetComponent<PlayerWeapon> ().enabled = false;

			anim.SetBool(sleepBool,true);
			anim.Play ("Elvin_Going_asleep", -1, 0f);
			StartCoroutine (wakywaky ());
		}



		// swordoutt turns true only one second after the draw button, so attacks pressed during
		// the draw animation are ignored.
		if (swordoutt) {
			if (Input.GetButtonDown ("SwordAttack")) {
				anim.SetBool(swingswordBool,true);
				anim.Play ("EH_sword_R_swing_right", -1, 0f);
			}
		}
	}

	void FixedUpdate ()
	{
		// The private flags are not assigned anywhere in this class, so each physics step sets
		// these parameters back to false; a true set in Update or a coroutine lasts only until
		// then.
		anim.SetBool(deadBool, dead);
		anim.SetBool(sleepBool, sleep);
		anim.SetBool(wakeupBool, wakeup);
		anim.SetBool(swordinBool, swordin);
		anim.SetBool(swordoutBool,swordout);
		anim.SetBool(swingswordBool,swingsword);
	}

	IEnumerator sordoutsheath (){

		// Pressing draw and then sheathe within a second runs both coroutines, and whichever
		// finishes last decides the sword state.
		yield return new WaitForSeconds (1);
		sword.SetActive (true);
		GameObject.Find ("sword1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("MainCamera").GetComponent<PlayerWeapon> ().enabled = true;
		swordinn = false;
		swordoutt = true;
	}

	IEnumerator sordinsheath (){

		yield return new WaitForSeconds (1);
		sword.SetActive (false);
		GameObject.Find ("sword1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("MainCamera").GetComponent<PlayerWeapon> ().enabled = false;
		swordinn = true;
		swordoutt = false;
	}
		

	IEnumerator wakywaky() {
		yield return new WaitForSeconds (5);

		anim.SetBool (wakeupBool, true);
		anim.Play ("Elvin_Waking_up", -1, 0f);
		GameObject.Find ("Player").GetComponent<PlayerControl> ().enabled = true;
		// The weapon comes back only with the sword drawn.
		GameObject.Find ("MainCamera").GetComponent<PlayerWeapon> ().enabled = swordoutt;
		anim.Play ("Elvin_Idle", -1, 0f);
	}
		

	/// <summary>
	/// Turns off movement and the weapon along with the death animation; in this class only a later
	/// wakywaky or draw coroutine turns them back on.
	/// </summary>
	public void playerDead() {
		anim.SetBool (deadBool, true);
		anim.Play ("EH_archer_Dying", -1, 0f);
		GameObject.Find ("Player").GetComponent<PlayerControl> ().enabled = false;
		GameObject.Find ("MainCamera").GetComponent<PlayerWeapon> ().enabled = false;
	}
		
}
