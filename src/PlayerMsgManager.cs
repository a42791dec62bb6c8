/*
 * Shows short messages on a shared panel, hides them after a delay, and handles eating an apple.
 * ateapple and spiderdead write the text, show the panel and raise a flag. Update turns each flag
 * into a coroutine that hides the panel after 7 or 4 seconds. Start caches the Player's Animator,
 * which ateapple and FixedUpdate need.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class PlayerMsgManager : MonoBehaviour {
	public Text MsgText;
	public GameObject PlayerMessages;

	public bool gotmsg = false;
	public bool gotmsgspyderdead = false;

	Animator anim; 

	private int EatfoodBool;
	private bool Eatfood;

	private GameObject Player;
	public AudioClip[] playersounds;

	// Use this for initialization
	void Start () {
		Player = GameObject.Find ("Player");
		anim = Player.GetComponent<Animator> ();
		EatfoodBool = Animator.StringToHash ("Eating");
	}
	
	// Update is called once per frame
	void Update () {


		// Each flag starts one timer and is cleared, so no stale timer hides a later message.
		if (gotmsg == true) {
			gotmsg = false;
			StartCoroutine (Delaymsg ());
		}

		if (gotmsgspyderdead == true) {
			gotmsgspyderdead = false;
			StartCoroutine (Delaymsg1 ());
		}


	}
	void FixedUpdate ()
	{
		// Eatfood is never set here, so the Eating parameter returns to false at the next physics
		// step after ateapple sets it.
		anim.SetBool(EatfoodBool, Eatfood);
	}

	public void ateapple() {
		GameObject.Find ("PlayerMessages").GetComponent<Image> ().enabled = true;
		GameObject.Find ("MsgText").GetComponent<Text> ().enabled = true;
		// The text goes through the MsgText field, but visibility goes through the object found by
		// the name MsgText, so both must be the same Text for the message to appear.
		MsgText.text = "吃苹果 养料+15 健康+5";
		gotmsg = true;
		Player.GetComponent<PlayerHealth1> ().Addhealthsmallfood(5);
		Player.GetComponent<PlayerVitalsExample> ().eatapple (15);
		anim.SetBool(EatfoodBool,true);
		anim.Play ("Elvin_Eating", -1, 0f);
		// Needs an AudioSource on this object and at least one clip in playersounds.
		GetComponent<AudioSource> ().clip = playersounds[0];
		GetComponent<AudioSource> ().Play ();
	}

	IEnumerator Delaymsg() {
		yield return new WaitForSeconds (7);
		GameObject.Find ("PlayerMessages").GetComponent<Image> ().enabled = false;
		GameObject.Find ("MsgText").GetComponent<Text> ().enabled = false;
		gotmsg = false;
	}

	IEnumerator Delaymsg1() {
		yield return new WaitForSeconds (4);
		GameObject.Find ("PlayerMessages").GetComponent<Image> ().enabled = false;
		GameObject.Find ("MsgText").GetComponent<Text> ().enabled = false;
		gotmsgspyderdead = false;
	}

	public void spiderdead() {
		GameObject.Find ("PlayerMessages").GetComponent<Image> ().enabled = true;
		GameObject.Find ("MsgText").GetComponent<Text> ().enabled = true;
		MsgText.text = "杀死了蜘蛛 Exp + 10";
		gotmsgspyderdead = true;
	}
}
