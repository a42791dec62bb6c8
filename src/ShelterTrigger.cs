using UnityEngine;

/// <summary>
/// ShelterTriggers
/// 
/// This script controls our vitals when we enter in contact with a specific and marked trigger by displaying bool messages. We can use our function from our Player Vitals Controller Script (PlayerVitalsExample.cs) to alter our food, water, warmth and dryness.
/// </summary>

public class ShelterTrigger : MonoBehaviour
{
	public bool insideTrigger;

	private GameObject AdvancedPlayerMobile;

	void Start () 
	{
		//Since we are using mobile joystick inputs we reference it from the AdvancedPlayerMobile gameobject.
		AdvancedPlayerMobile = GameObject.FindWithTag ("Player");

	}
	
	// This function makes our game know that the player is in the trigger.
	public void sheltered ()
	{
		AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().inshelter();
	}




	// This function makes our game know that the playeris no longer in contact with the trigger.
	public void notsheltered ()
	{
		AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().notinshelter();
	}



	// When this script is enabled on a gameobject, as soon as we move the player into contact with this trigger our gamen will run the function than specifies that we are in contact with the shelter trigger.
	void OnTriggerStay (Collider other)
	{
		if (other.tag == "Player") 
		{
			insideTrigger = true;

			sheltered();

		}
	}




	// When this script is enabled on a gameobject, as soon as we move the player out contact with this trigger our gamen will run the function than specifies that we are no longer in contact with the shelter trigger.
	void OnTriggerExit (Collider other)
	{
		if (other.tag == "Player")
		{
			insideTrigger = false;

			notsheltered();	
		}
	}

}
