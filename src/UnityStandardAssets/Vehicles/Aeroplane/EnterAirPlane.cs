/*
 * Runs the player's airplane: boarding, saved state, fuel and engine. Start restores state from
 * PlayerPrefs, reloading fuel when isgameloadedfrommenu is 1 and re-seating the player when
 * SavePlayerInPlane is 1. The trigger callbacks offer boarding only when OwnsAirplane is 1.
 * EnterAirplane moves the player from the first-person controller into the seat, StartEngine and
 * StopEngine switch the aeroplane components on and off, and ExitPlane reverses boarding. Update
 * measures speed, keeps FuelInTank and the empty-tank message in step with PlaneFuel, and burns
 * fuel while the ignition is on.
 */
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class EnterAirPlane : MonoBehaviour
    {
        public GameObject[] stufftodisable;
        public GameObject[] stufftoenable;
        public GameObject AirPlane;
        public GameObject AdvancedPlayerMobile;
        public GameObject sitpos;
        public GameObject EnterPlaneBtn;
        bool insideTrigger;
        /// <summary>
        /// Read from the OwnsAirplane preference. A value of 1 means owned; 0 shows dontownairplane
        /// instead of the enter button.
        /// </summary>
        public int OwnsAirplane;
        public GameObject dontownairplane;
        public GameObject PlaneFuelFillMsg;
        public GameObject fuelBar;
        public GameObject fuelTxt;
        public GameObject PlaneFuelBar;
        public KeyCode StartEngi = KeyCode.J;

        public GameObject IgnitionStartBtn;
        public GameObject IgnitionStopBtn;
        public GameObject FuelingAudio;
        public float PlaneFuel;
        /// <summary>
        /// Set when fuel is 1 or more and cleared at 0. Between 0 and 1 it keeps its last value.
        /// </summary>
        public bool FuelInTank;
        public bool IgnitionOn;
        public float speed;
        public bool inPlane;
        public int isgameloadedfrommenu;
        /// <summary>
        /// Mirrors the SavePlayerInPlane preference, so a reload puts the player back in the seat.
        /// </summary>
        public int SavePlayerInPlane;
        public GameObject exitpos;
        public GameObject myFuelConvertor;

        public float maxPlaneFuel = 100;
        // Use this for initialization
        void Start()
        {

            SavePlayerInPlane = PlayerPrefs.GetInt("SavePlayerInPlane");
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");

            isgameloadedfrommenu = PlayerPrefs.GetInt("isgameloadedfrommenu");

            if (isgameloadedfrommenu == 1)
            {
                LoadFuelIn();
            }

            if (SavePlayerInPlane == 1)
            {
                // Runs after any fuel reload above, so the restored tank is already in place when
                // the player is seated.
                EnterAirplane();
            }
        }

        public void SaveFuelIn()
        {
            PlayerPrefs.SetFloat("PlaneFuel", PlaneFuel);
        }

        public void LoadFuelIn()
        {
            PlaneFuel = PlayerPrefs.GetFloat("PlaneFuel", 0);
        }

        public void FuelFiller(int fuelToAdd)
        {
            // The stored sum is not capped. Update caps the field at 100 on the next frame, but
            // the preference keeps the larger value until something saves again.
            PlaneFuel = PlaneFuel + fuelToAdd;
            PlayerPrefs.SetFloat("PlaneFuel", PlaneFuel);
            PlaneFuel = PlayerPrefs.GetFloat("PlaneFuel", 0);
            FuelingAudio.GetComponent<AudioSource>().Play();
        }

        public void CheckFuelLevel()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // Rigidbody speed in m/s times 3.6 gives km/h; for example, 50 m/s reads as 180.
            speed = AirPlane.GetComponent<Rigidbody>().velocity.magnitude * 3.6f;

            if (inPlane)
            {
                myFuelConvertor.GetComponent<FuelNeedle>().ShowNeedle(PlaneFuel, 0, 100);
            }
            if (ControlFreak2.CF2Input.GetKeyDown(StartEngi) && inPlane)
            {
                StartEngine();
            }
            if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.M) && inPlane)
            {
                StopEngine();
            }
            //Plane Stuff
            if (PlaneFuel >= 1)
            {
                FuelInTank = true;
            }

            // The clamps act on the value left by the previous frame's drain, so PlaneFuel can sit
            // just below 0 between frames.
            if (PlaneFuel <= 0)
            {
                PlaneFuel = 0;
                FuelInTank = false;
            }

            if (PlaneFuel >= 100)
            {
                PlaneFuel = 100;
                FuelInTank = true;
            }

            // An empty tank shuts the engine off. Because FuelInTank stays true below 1 until fuel
            // reaches 0, a running engine burns down to empty, while StartEngine needs at least 1.
            if (IgnitionOn && inPlane && FuelInTank == false)
            {
                StopEngine();

            }

            // Fuel between 0 and 1 matches neither branch, so the message keeps its current state.
            if (PlaneFuel <= 0 && inPlane)
            {
                PlaneFuelFillMsg.SetActive(true);
            }


            if (PlaneFuel >= 1 && inPlane)
            {
                PlaneFuelFillMsg.SetActive(false);
            }

            // Idle burn of 0.01 units a second, added to any speed band below.
            if (IgnitionOn)
            {
                PlaneFuel -= Time.deltaTime * .01f;
            }

            // The bands add to the base rate. At 100 km/h the burn is 0.01 + 0.08 = 0.09 units a
            // second, so a full tank of 100 lasts about 1,111 seconds. Speeds between bands, such
            // as 1, 30.5 or 79, add nothing.
            if (IgnitionOn && speed >= 2 && speed <= 30)
            {
                PlaneFuel -= Time.deltaTime * .03f;
            }

            if (IgnitionOn && speed >= 31 && speed <= 61)
            {
                PlaneFuel -= Time.deltaTime * .04f;
            }

            if (IgnitionOn && speed >= 62 && speed <= 78)
            {
                PlaneFuel -= Time.deltaTime * .05f;
            }

            if (IgnitionOn && speed >= 80)
            {
                PlaneFuel -= Time.deltaTime * .08f;
            }
        }

        /// <summary>
        /// Needs at least 1 unit of fuel; otherwise only IgnitionOn is cleared and the buttons stay
        /// as they were.
        /// </summary>
        public void StartEngine()
        {
            if (PlaneFuel >= 1)
            {
                IgnitionStartBtn.SetActive(false);
                IgnitionStopBtn.SetActive(true);
                IgnitionOn = true;

                AirPlane.GetComponent<AeroplaneController>().enabled = true;
                AirPlane.GetComponent<AeroplaneController>().isinplane = true;
                AirPlane.GetComponent<AeroplaneAudio>().enabled = true;
                AirPlane.GetComponent<AeroplaneAudio>().startaudio();
                AirPlane.GetComponent<AeroplanePropellerAnimator>().enabled = true;
                AirPlane.GetComponent<AeroplaneUserControl4Axis>().enabled = true;

            }
            else
            {
                IgnitionOn = false;
            }
        }

        /// <summary>
        /// Resets the propeller blur before disabling the animator and resets the audio after
        /// disabling it. It runs whatever the fuel level, and Update calls it when the tank
        /// empties.
        /// </summary>
        public void StopEngine()
        {
            IgnitionStartBtn.SetActive(true);
            IgnitionStopBtn.SetActive(false);
            IgnitionOn = false;
            AirPlane.GetComponent<AeroplaneController>().isinplane = false;
            AirPlane.GetComponent<AeroplaneController>().enabled = false;
            AirPlane.GetComponent<AeroplaneAudio>().enabled = false;
            AirPlane.GetComponent<AeroplanePropellerAnimator>().Resetblur();
            AirPlane.GetComponent<AeroplanePropellerAnimator>().enabled = false;
            AirPlane.GetComponent<AeroplaneUserControl4Axis>().enabled = false;
            AirPlane.GetComponent<AeroplaneAudio>().resetaudio();
        }

        void OnTriggerEnter(Collider other)
        {
            // Re-read on every entry, so an airplane bought after Start is recognised.
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");

            if (other.tag == "Player")
            {
                // Values other than 0 or 1 show neither the button nor the message.
                if (OwnsAirplane == 1)
                {
                    insideTrigger = true;
                    EnterPlaneBtn.SetActive(true);
                }
                else if (other.tag == "Player" && OwnsAirplane == 0)
                {
                    EnterPlaneBtn.SetActive(false);
                    dontownairplane.SetActive(true);

                }
            }
        }

        void OnTriggerExit(Collider other)
        {
            if (other.tag == "Player")
            {
                insideTrigger = false;
                EnterPlaneBtn.SetActive(false);
                dontownairplane.SetActive(false);
                PlaneFuelFillMsg.SetActive(false);
            }



        }

        public void EnterAirplane()
        {
            // Persisted so that the next Start re-seats the player.
            SavePlayerInPlane = 1;
            PlayerPrefs.SetInt("SavePlayerInPlane", SavePlayerInPlane);
            SavePlayerInPlane = PlayerPrefs.GetInt("SavePlayerInPlane");



            // The walking controller, input, HUD and audio listener are switched off while the
            // player is seated; ExitPlane turns each of them back on.
            AdvancedPlayerMobile.GetComponent<CharacterController>().enabled = false;
            AdvancedPlayerMobile.GetComponent<UFPSControlFreak2Input>().enabled = false;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().enabled = false;
            AdvancedPlayerMobile.GetComponent<vp_SimpleHUD>().enabled = false;
            AdvancedPlayerMobile.GetComponent<AudioListener>().enabled = false;
            // Parenting to sitpos makes the player move with the seat.
            AdvancedPlayerMobile.transform.parent = sitpos.transform;
            inPlane = true;
            IgnitionStartBtn.SetActive(true);
            EnterPlaneBtn.SetActive(false);

            foreach (GameObject thing in stufftodisable)
            {
                thing.SetActive(false);
            }

            foreach (GameObject thing in stufftoenable)
            {
                thing.SetActive(true);

            }
        }

        public void ExitPlane()
        {
            SavePlayerInPlane = 0;
            PlayerPrefs.SetInt("SavePlayerInPlane", SavePlayerInPlane);
            SavePlayerInPlane = PlayerPrefs.GetInt("SavePlayerInPlane");
            // AirplaneDamage is off while the player is moved to exitpos and is turned back on
            // before StopEngine runs.
            AirPlane.GetComponent<AirplaneDamage>().enabled = false;
            AdvancedPlayerMobile.transform.position = exitpos.transform.position;
            AdvancedPlayerMobile.transform.rotation = exitpos.transform.rotation;
            // Position and rotation are set before unparenting, so the player keeps the world pose
            // of exitpos.
            AdvancedPlayerMobile.transform.parent = null;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().enabled = true;
            AdvancedPlayerMobile.GetComponent<CharacterController>().enabled = true;
            AdvancedPlayerMobile.GetComponent<vp_SimpleHUD>().enabled = true;
            AdvancedPlayerMobile.GetComponent<AudioListener>().enabled = true;
            inPlane = false;
            IgnitionOn = false;
            AirPlane.GetComponent<AirplaneDamage>().enabled = true;
            StopEngine();
            foreach (GameObject thing in stufftoenable)
            {
                thing.SetActive(false);
            }

            // Input is re-enabled inside this loop, so if the stufftodisable array is empty,
            // UFPSControlFreak2Input stays off.
            foreach (GameObject thing in stufftodisable)
            {
                thing.SetActive(true);
                AdvancedPlayerMobile.GetComponent<UFPSControlFreak2Input>().enabled = true;
            }
        }

    }
}
