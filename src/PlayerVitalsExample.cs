using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;


/// <summary>
/// PlayerVitalsExample
/// 
/// This script will show you how to reduce and add Vitals (health, food, water) to the player in different scenarios used by most games.
/// </summary>

public class PlayerVitalsExample : MonoBehaviour
{
	public GameObject normpos;
	public GameObject farpos;
	public GameObject FreezingWarningMsg;
	public GameObject StarvingWarningMsg;
	public GameObject ThirstWarningMsg;
	public GameObject DrowningWarningMsg;
	public GameObject SleepWarningMsg;

	public GameObject GameCanvas;
	public GameObject DrinkAudio;
	public GameObject EatAudio;
	public GameObject BurpAudio;
	public GameObject SickBurpAudio;
	public GameObject FartAudio;
	public GameObject DrowningAudio;
	public GameObject HeavyBreathingAudio;
	public GameObject SmallHealthAudio;
	public GameObject FullHealthAudio;

	public GameObject AdvancedPlayerMobile;
	public GameObject EnterTrigger;
	public GameObject AircraftRig;

	private GameObject uniStormSystem;
	private UniStormMobileWeatherSystem_C uniStormSystemScript;
	public GameObject playerWeather;


	public bool isSheltered;
	public bool isAtFire;
	public bool isInWater;
	public bool NeedsSleep;
	public bool underwater;

	private bool waterCalculated;
	private bool foodCalculated;
	private bool wwarmthCalculated;
	private bool ddrynessCalculated;
	private bool staminaCalculated;
	private bool airCalculated;


	public float maxffood = 100;
	public float maxwater = 100;
	public float maxwwarmth = 100;
	public float maxddryness = 100;
	public float maxstamina = 100;
	public float maxair = 100;
	public float ffood;
	public float water;
	public float wwarmth;
	public float ddryness;
	public float stamina;
	public float air;
	public float attackDamage = 10f;

	public int isgameloadedfrommenu;

	public vp_FPController ChangePlayerSpeeds;
	// The controller's own acceleration, given back when the player wakes.
	private float restedAcceleration;

	public GameObject clock;




	void Awake()
	{
		water = maxwater;
		ffood = maxffood;
		wwarmth = maxwwarmth;
		ddryness = maxddryness;
		stamina = maxstamina;
		air = maxair;

		//Since we are going to use the UniStorm temperature we need to find the UniStorm objects so we can reference them.
		uniStormSystem = GameObject.Find("UniStormSystemEditor");
		// Find returns null when no object has this exact name, and this GetComponent call then
		// throws before Start can log its error, so the scene object must carry that name.
		uniStormSystemScript = uniStormSystem.GetComponent<UniStormMobileWeatherSystem_C>();
	}

	void Start()
	{
		// A value of 1 loads the saved vitals over the full values set in Awake. Any other value
		// keeps them full.
		isgameloadedfrommenu = PlayerPrefs.GetInt("isgameloadedfrommenu");
		if (isgameloadedfrommenu == 1)
		{
			LoadVitals();
		}

		//Check if we have UniStorm in our scene.
		if (uniStormSystem == null)
		{
			Debug.LogError("<color=red>Null Reference:</color> You must have the UniStorm Editor in your scene and named 'UniStormSystemEditor'. Make sure your C# UniStorm Editor has this name. ");
		}

		restedAcceleration = ChangePlayerSpeeds.MotorAcceleration;
	}

	void Update()
	{
		// Makes sure the UniStorm System Editor is in the scene.
		if (uniStormSystem != null)
		{
			
			// Normal Warmth Level.
			// Reduce Warmth by the temperature of UniStorm. Anything below 51 temperature will reduce 1.5 Warmth per second.
			if (uniStormSystemScript.temperature <= 50 && !isAtFire)
			{
				wwarmth -= Time.deltaTime * 1.5f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
			}

			// Normal Warmth Level but the player is running.
			// Running gives back 0.1 Warmth per second while the temperature is below 51.
			if (uniStormSystemScript.temperature <= 50 && !isAtFire && vp_Input.GetButtonAny("Run"))
			{
				wwarmth += Time.deltaTime * 0.1f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
			}

			//Losing Air when going under water
			if (underwater)
			{
				air -= Time.deltaTime * 3.5f;
				UltimateStatusBar.UpdateStatus("air", air, maxair);
			}

			// Replenish Air when the head is above the water.
			if (!underwater)
			{
				air += Time.deltaTime * 30;
				UltimateStatusBar.UpdateStatus("air", air, maxair);
			}

			// Near fire and Sheltered
			// Replenish the Dryness and Warmth of the player.
			if (isAtFire && isSheltered)
			{
				wwarmth += Time.deltaTime * 4.5f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
				ddryness += Time.deltaTime * 4.5f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
			}

			// Near fire
			// Replenish the Warmth of the player, and the Dryness when it is not raining.
			if (isAtFire)
			{
				wwarmth += Time.deltaTime * 1.5f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
			}

			// Dryness comes back at a fire only while no rain is falling.
			if (isAtFire && uniStormSystemScript.currentRainIntensity <= 0.0f)
			{
				ddryness += Time.deltaTime * 2.5f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
			}

			// Warmth and Dryness gain while hot (60+) when it is not raining and the player is not in water.
			if (uniStormSystemScript.temperature >= 60 && uniStormSystemScript.currentRainIntensity <= 0.0f && !isInWater)
			{
				wwarmth += Time.deltaTime * 2.5f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
				ddryness += Time.deltaTime * 2.5f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
			}

			// Food and Water Reduction every hour following the UniStorm Minute Counter and when we pass the hour (mark it false).
			if (uniStormSystemScript.minuteCounter >= 59 && foodCalculated == false && waterCalculated == false)
			{
				ffood -= 2;
				foodCalculated = true;
				UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

				water -= 3;
				foodCalculated = true;
				UltimateStatusBar.UpdateStatus("Water", water, maxwater);
			}

			// This re-arm must come after the deduction above, or the same frame would deduct
			// again on the next pass.
			if (uniStormSystemScript.minuteCounter <= 58)
			{
				foodCalculated = false;
				foodCalculated = false;
			}




			// Stamina
			// When the player is running all the time the stamina will drop.
			if (ControlFreak2.CF2Input.GetButton("Run"))
			{
				isrunning();
			}

			// When the player stops the Stamina will load faster than when it was reduced.
			else
			{
				stopedrunning();
			}

			// You can create a new script to alter the max speed and stamina drop rate and repenish rate with upgrades or whenever you can to.
			if (ControlFreak2.CF2Input.GetButton("Run") && NeedsSleep == true)
			{
				ChangePlayerSpeeds.MotorAcceleration = (0.16f);
			}

			// Stamina drop
			if (staminaCalculated == true  && NeedsSleep == false)
			{
				stamina -= Time.deltaTime * 1.5f;
				UltimateStatusBar.UpdateStatus("Stamina", stamina, maxstamina);
			}

			// Stamina drop when you need Sleep.
			else if (staminaCalculated == true && NeedsSleep == true)
			{
				stamina -= Time.deltaTime * 4.5f;
				UltimateStatusBar.UpdateStatus("Stamina", stamina, maxstamina);
			}

			// Stamina reppenish
			if (staminaCalculated == false && NeedsSleep == false)
			{
				stamina += Time.deltaTime * 5.5f;
				UltimateStatusBar.UpdateStatus("Stamina", stamina, maxstamina);
			}

			if (staminaCalculated == false && NeedsSleep == true)
			{
				stamina += Time.deltaTime * 2.5f;
				UltimateStatusBar.UpdateStatus("Stamina", stamina, maxstamina);
			}
			// Stamina, like the other vitals below, is clamped to a fixed 100 rather than to its
			// max field, so a max above 100 can never be reached.
			if (stamina >= 100)
			{
				stamina = 100;
			}

			// Food and water at empty to set in when the player's stamina reach 0.
			if (stamina <= 0)
			{
				stamina = 0;
				ffood -= Time.deltaTime * 0.5f;
				UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);
				water -= Time.deltaTime * 1;
				UltimateStatusBar.UpdateStatus("Water", water, maxwater);
				HeavyBreathingAudio.SetActive(true);
			}

			// Values between 0 and 1 match neither this branch nor the one above, so the breathing
			// audio keeps its last state in that band.
			if (stamina >= 1)
			{
				HeavyBreathingAudio.SetActive(false);
			}


			// Fair weather outside a shelter slowly dries the player by 0.1 per second, but only
			// when out of water.
			if (uniStormSystemScript.temperature >= 51 && !isSheltered && uniStormSystemScript.currentRainIntensity <= 0.0f && !isInWater)
			{
				ddryness += Time.deltaTime * 0.1f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
			}

			// Warmth and Dryness Reduction in warm, dry weather when the player is not in Shelter but in water.
			if (uniStormSystemScript.temperature >= 51 && !isSheltered && uniStormSystemScript.currentRainIntensity <= 0.0f && isInWater)
			{
				wwarmth -= Time.deltaTime * 0.02f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
				ddryness -= Time.deltaTime * 0.9f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
			}

			// Warmth and Dryness Reduction when player is not Sheltered and the weather is either raining or snowing.
			if (uniStormSystemScript.currentRainIntensity >= 50.0f && !isSheltered || uniStormSystemScript.currentSnowIntensity >= 50.0f && !isSheltered)
			{
				ddryness -= Time.deltaTime * 1.5f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
				wwarmth -= Time.deltaTime * 0.5f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
			}

			// All checkups
			if (ddryness <= 0)
			{
				ddryness = 0;
			}

			// The warning and drowning component switch on at exactly 0 and off only once air
			// climbs back to 1 or more.
			if (air <= 0)
			{
				air = 0;
				drownplayer();
				DrowningAudio.SetActive(true);
				DrowningWarningMsg.SetActive(true);
			}

			if (air >= 100)
			{
				air = 100;
			}

			// Air refills at 30 per second above water, so after surfacing at 0 it passes 1 in
			// about 0.03 seconds and turns drowning off almost at once.
			if (air >= 1)
			{
				DrowningWarningMsg.SetActive(false);
				dontdrownplayer();
				DrowningAudio.SetActive(false);
			}

			if (wwarmth >= 100)
			{
				wwarmth = 100;
			}

			if (wwarmth <= 0)
			{
				wwarmth = 0;
				Freezeplayer();
				FreezingWarningMsg.SetActive(true);
			}

			if (wwarmth >= 1)
			{
				dontFreezeplayer();
				FreezingWarningMsg.SetActive(false);
			}



			if (ddryness >= 100)
			{
				ddryness = 100;
			}

			if (ddryness <= 0)
			{
				ddryness = 0;
			}

			if (water <= 0)
			{
				water = 0;
				damageplayer2();
			}

			if (water >= 1)
			{
				ok2();
			}

			if (water >= 100)
			{
				water = 100;
			}

			if (ffood >= 100)
			{
				ffood = 100;
			}

			if (ffood <= 0)
			{
				ffood = 0;
				Starveplayer();
				StarvingWarningMsg.SetActive(true);
			}
		
			if (ffood >= 1)
			{
				dontStarveplayer();
				StarvingWarningMsg.SetActive(false);
			}

			// Reduce Dryness and Warmth when the player is in water.
			if (isInWater)
			{
				ddryness -= Time.deltaTime * 2.5f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
				wwarmth -= Time.deltaTime * 0.5f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
			}


			// Sheltered Warmth Replenish
			if (isSheltered)
			{
				wwarmth += Time.deltaTime * 0.1f;
				UltimateStatusBar.UpdateStatus("Warmth", wwarmth, maxwwarmth);
				ddryness += Time.deltaTime * 0.1f;
				UltimateStatusBar.UpdateStatus("Dryness", ddryness, maxddryness);
			}

		}
	}

	// Damages the player by freezing when it is cold outside a shelter and away from fire, or at the end of the hour.
	public void damageplayer()
	{
		if (uniStormSystemScript.temperature <= 50 && !isSheltered && !isAtFire || uniStormSystemScript.minuteCounter >= 58)
		{
			AdvancedPlayerMobile.GetComponent<PlayerHealth1>().Freezing();
			AdvancedPlayerMobile.GetComponent<PlayerHealth1>().CheckPlayerCondiotion();
		}
	}

	// Marks the player as sheltered and moves the player weather away.
	public void inshelter()
	{
		isSheltered = true;

		playerWeather.transform.position = farpos.transform.position;
	}

	public void notinshelter()
	{
		isSheltered = false;

		playerWeather.transform.position = normpos.transform.position;
	}






	// Marks the player as being in water.
	public void inwater()
	{
		isInWater = true;
	}

	// Marks the player as being out of water.
	public void outwater()
	{
		isInWater = false;
	}



	// Marks the player as under water so Air is reduced.
	public void UnderWater()
	{
		underwater = true;
	}

	// Marks the player's head as above water so Air is replenished.
	public void HeadAbovewater()
	{
		underwater = false;
	}



	// Marks the player as being near a fire.
	public void AtFire()
	{
		isAtFire = true;
	}

	// Marks the player as no longer near a fire.
	public void NotAtFire()
	{
		isAtFire = false;
	}




	// Marks the player as running so Stamina is reduced.
	public void isrunning()
	{
		staminaCalculated = true;
	}

	// Marks the player as no longer running so Stamina is replenished.
	public void stopedrunning()
	{
		staminaCalculated = false;
	}



	// Aside from the Food/Water reduction every hour on our Update. You can always create your own functions that reduce the food and/or the Water of the player for any other purpose. Example: when you are hurt you might want to reduce play by 5 and water by 7.
	public void ReduceWater(int reducewater)
	{
		water = water - reducewater;
		UltimateStatusBar.UpdateStatus("Water", water, maxwater);
	}

	public void ReduceFood(int reducefood)
	{
		ffood = ffood - reducefood;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);
	}



	// here we can always add food and water to the player according the food we are eating.
	public void eatberrys(int foodadded)
	{
		ffood = ffood + foodadded;
		water = water + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);
		UltimateStatusBar.UpdateStatus("Water", water, maxwater);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了一些浆果, + 1食物 + 1水";
	}

	public void eatmeat(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了一块熟牛排, + 100食物";
	}

	public void eatrawfish(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了生鱼片, + 25食物";
	}

	public void eatcookedfish(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了一条美味的鱼, + 100食物";
	}

	public void eatrawmeat(int foodadded)
	{
		ffood = ffood + foodadded;
		AdvancedPlayerMobile.GetComponent<PlayerHealth1>().foodpoisioning();
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		BurpAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了生肉，胃在咕咕叫, + 25食物";
		StartCoroutine(fartsound());
	}

	public void eatdogfood(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了果冻状狗粮, + 50食物";
	}

	public void eatapple(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了多汁的苹果, + 25食物";
	}

	public void eatbanana(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了一些香蕉, + 25食物";
	}

	public void eattunafish(int foodadded)
	{
		ffood = ffood + foodadded;
		UltimateStatusBar.UpdateStatus("Food", ffood, maxffood);

		EatAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你吃了一些金枪鱼, + 25食物";
	}



	// here we can always add Water to the player according the water we are drinking.
	public void drinkfizzyloca(int wateradded)
	{
		water = water + wateradded;
		UltimateStatusBar.UpdateStatus("Water", water, maxwater);

		DrinkAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你喝了点碳酸水, + 50水";
	}

	public void drinkwater(int wateradded)
	{
		water = water + wateradded;

		DrinkAudio.GetComponent<AudioSource>().Play();
		UltimateStatusBar.UpdateStatus("Water", water, maxwater);

		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你喝了淡水, + 100水";
	}

	/// <summary>
	/// The amount is subtracted here, so callers pass a positive number to lower water.
	/// </summary>
	public void drinkdirtywater(int wateradded)
	{
		water = water - wateradded;

		DrinkAudio.GetComponent<AudioSource>().Play();
		AdvancedPlayerMobile.GetComponent<PlayerHealth1>().waterpoisioning();
		UltimateStatusBar.UpdateStatus("Water", water, maxwater);

		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你喝了盐水感到恶心, - 25水";
	}

	/// <summary>
	/// This adds water while still triggering water poisoning.
	/// </summary>
	public void drinkseawater(int wateradded)
	{
		water = water + wateradded;

		DrinkAudio.GetComponent<AudioSource>().Play();
		AdvancedPlayerMobile.GetComponent<PlayerHealth1>().waterpoisioning();
		UltimateStatusBar.UpdateStatus("Water", water, maxwater);

		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你喝了喝了脏水感到恶心, + 5水";
	}




	public void asleep()
	{
		clock.GetComponent<UniStorm_Clock_C>().sleeping = true;
	}

	public void Tired()
	{
		NeedsSleep = true;
		SleepWarningMsg.SetActive(true);
	}

	/// <summary>
	/// Waking resets the UniStorm hour and clears the sleep flag, so stamina returns to its normal
	/// drain and refill rates and the player its normal acceleration.
	/// </summary>
	public void NotTired()
	{
		ChangePlayerSpeeds.MotorAcceleration = restedAcceleration;
		clock.GetComponent<UniStorm_Clock_C>().ResetHour();
		clock.GetComponent<UniStorm_Clock_C>().sleeping = false;
		NeedsSleep = false;
		SleepWarningMsg.SetActive(false);
	}

	// Applies hunger damage to the player.
	public void damageplayer1()
	{
		AdvancedPlayerMobile.GetComponent<PlayerHealth1>().Hunger();
	}

	public void damageplayer2()
	{
		AdvancedPlayerMobile.GetComponent<Dehidrated>().enabled = true;

		ThirstWarningMsg.SetActive(true);
	}

	public void ok2()
	{
		AdvancedPlayerMobile.GetComponent<Dehidrated>().enabled = false;

		ThirstWarningMsg.SetActive(false);
	}

	public void drownplayer()
	{
		AdvancedPlayerMobile.GetComponent<Drowning>().enabled = true;
	}

	public void dontdrownplayer()
	{
		AdvancedPlayerMobile.GetComponent<Drowning>().enabled = false;
	}

	public void Freezeplayer()
	{
		AdvancedPlayerMobile.GetComponent<Freezing>().enabled = true;
	}

	public void dontFreezeplayer()
	{
		AdvancedPlayerMobile.GetComponent<Freezing>().enabled = false;
	}

	public void Starveplayer()
	{
		AdvancedPlayerMobile.GetComponent<Starving>().enabled = true;
	}

	public void dontStarveplayer()
	{
		AdvancedPlayerMobile.GetComponent<Starving>().enabled = false;
	}

	public void smallhealth()
	{
		SmallHealthAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你使用了绷带, + 25 健康值";
	}

	public void fullhealth()
	{
		FullHealthAudio.GetComponent<AudioSource>().Play();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().FoodHealthMsgs();
		GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "你使用了医药箱, + 100 健康值";
	}



	// In this function we just play a fart audio after a few seconds.
	IEnumerator fartsound()
	{
		yield return new WaitForSeconds(20);

		FartAudio.GetComponent<AudioSource>().Play();

		StopCoroutine(fartsound());
	}

	/// <summary>
	/// Air is not saved, and LoadVitals does not touch it.
	/// </summary>
	public void SaveVitals()
	{	
		PlayerPrefs.SetFloat ("ffood", ffood);
		PlayerPrefs.SetFloat ("water", water);
		PlayerPrefs.SetFloat ("wwarmth", wwarmth);
		PlayerPrefs.SetFloat ("ddryness", ddryness);
		PlayerPrefs.SetFloat ("stamina", stamina);
	}

	/// <summary>
	/// A key that was never saved loads as 0. On the next frame that empties the vital and triggers
	/// its damage.
	/// </summary>
	public void LoadVitals()
	{
		ffood = PlayerPrefs.GetFloat ("ffood", 0);
		water = PlayerPrefs.GetFloat ("water", 0);
		wwarmth = PlayerPrefs.GetFloat ("wwarmth", 0);
		ddryness = PlayerPrefs.GetFloat ("ddryness", 0);
		stamina = PlayerPrefs.GetFloat ("stamina", 0);

		UltimateStatusBar.UpdateStatus ("Stamina", stamina, maxstamina);
		UltimateStatusBar.UpdateStatus ("Water", water, maxwater);
		UltimateStatusBar.UpdateStatus ("Food", ffood, maxffood);
		UltimateStatusBar.UpdateStatus ("Dryness", ddryness, maxddryness);
		UltimateStatusBar.UpdateStatus ("Warmth", wwarmth, maxwwarmth);
	}

	public void RestoreVitals()
	{
		// Air is left as it is, and the Update clamps bring the other values back in range on the
		// next frame.
		water = maxwater;
		ffood = maxffood;
		wwarmth = maxwwarmth;
		ddryness = maxddryness;
		stamina = maxstamina;

		UltimateStatusBar.UpdateStatus ("Stamina", stamina, maxstamina);
		UltimateStatusBar.UpdateStatus ("Water", water, maxwater);
		UltimateStatusBar.UpdateStatus ("Food", ffood, maxffood);
		UltimateStatusBar.UpdateStatus ("Dryness", ddryness, maxddryness);
		UltimateStatusBar.UpdateStatus ("Warmth", wwarmth, maxwwarmth);
	}
}
