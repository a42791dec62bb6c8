/*
 * Switches the scene between the above-water and underwater presentation each frame, both for the
 * player on foot and for the pickup truck. The trigger callbacks track whether a collider tagged
 * Truck is inside this water volume (truckinwater). Update, CarUnderWater and the height check at
 * the end of Update set or clear truckundnwater, and these two flags choose the truck's gravity
 * and mass. Update then compares the camera height against AboveWaterSurface, or the truck height
 * while EnterPickup reports the driver in the car. It turns fog, audio, bubbles, surface meshes
 * and the air bar UI on or off, and tells PlayerVitalsExample which side of the surface the player
 * is on. playerinwater is read here but never assigned.
 */
using ControlFreak2;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public class CheckIfUnderWater : MonoBehaviour {

    public GameObject pickup;
    public GameObject CarUnderWaterFog;
    public GameObject AdvancedPlayerMobile;
    public GameObject FPSCamera;
    public GameObject AboveWaterSurface;
    public GameObject UnderWaterSurface;
    public GameObject UnderWaterFog;
    public GameObject UnderWaterAudio;
    public GameObject Ambiance;
    public GameObject BubblesParticle;
    public GameObject AirBar;
    public GameObject AirTxt;
    public GameObject SimpleStatusBar;
    public GameObject EnterTrigger;

    /// <summary>
    /// Becomes true once the truck is below AboveWaterSurface's height. CarAboveWater and the truck
    /// leaving the trigger clear it.
    /// </summary>
    public bool truckundnwater;
    /// <summary>
    /// True while a collider tagged Truck is inside this trigger.
    /// </summary>
    public bool truckinwater;
    public bool playerinwater;

    /// <summary>
    /// Update enables and disables these from movement input while the player is in the water at
    /// the surface: splash1 follows the Vertical axis and splash the Horizontal axis.
    /// </summary>
    public AudioSource splash1;
    public AudioSource splash;
    private void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
        // The three cases map the flag pair to Rigidbody settings. Example: the truck drives in
        // (in=true, und=false) and keeps gravity with mass 1500; once it dips below the surface
        // (und=true), gravity goes off and mass rises to 2500. With in=false and und=true, no case
        // matches and the last settings stay.
        if (truckinwater == false && truckundnwater == false)
        {
            pickup.GetComponent<Rigidbody>().useGravity = true;
            pickup.GetComponent<Rigidbody>().mass = 1500;
        }

        

        if (truckinwater == true && truckundnwater == true)
        {
            pickup.GetComponent<Rigidbody>().useGravity = false;
            pickup.GetComponent<Rigidbody>().mass = 2500;
        }

        if (truckinwater == true && truckundnwater == false)
        {
            pickup.GetComponent<Rigidbody>().useGravity = true;
            pickup.GetComponent<Rigidbody>().mass = 1500;
        }

        // The underwater branches enable AirBar's Image, so a disabled AirBar here stands for "at
        // the surface": splashes start only while wading, not while submerged.
        if (CF2Input.GetAxisRaw("Horizontal") != 0 && AirBar.GetComponent<Image>().enabled == false && playerinwater == true)
        {
            splash.enabled = true;
        }
        // Stopping does not check playerinwater, so releasing the axis always silences the splash,
        // including after leaving the water.
        if (CF2Input.GetAxisRaw("Horizontal") == 0)
        {

            splash.enabled = false;
        }
        if (CF2Input.GetAxisRaw("Vertical") != 0 && AirBar.GetComponent<Image>().enabled == false && playerinwater == true)
        {
            splash1.enabled = true;
        }
        if (CF2Input.GetAxisRaw("Vertical") == 0)
        {

            splash1.enabled = false;
        }



        // On-foot check first. Because this is an if/else chain, at most one of the four branches
        // runs per frame, and this one takes precedence over the truck branches.
        if (FPSCamera.transform.position.y < AboveWaterSurface.transform.position.y && playerinwater == true)
        {
     
            BubblesParticle.SetActive(true);
            UnderWaterAudio.SetActive(true);
            UnderWaterSurface.SetActive(true);
            UnderWaterFog.SetActive(true);
            Ambiance.SetActive(false);
			AboveWaterSurface.GetComponent<MeshRenderer> ().enabled = false;
         
            AboveWaterSurface.GetComponent<AudioSource>().enabled = false;
            SimpleStatusBar.GetComponent<Image>().enabled = true;
            AirBar.GetComponent<Image>().enabled = true;
            AirTxt.GetComponent<Text>().enabled = true;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().UnderWater();

        }

        else if (truckinwater == true && EnterTrigger.GetComponent<EnterPickup>().incar == true)
            CarUnderWater();

        // Skipped while a driven truck is in the water, so its underwater look is not undone in
        // the same frame.
        else if (FPSCamera.transform.position.y > AboveWaterSurface.transform.position.y && playerinwater == false)
        {
            // CarUnderWaterFog is cleared here as well, so the in-car fog also goes away once the
            // driver is no longer counted as in the car.
            CarUnderWaterFog.SetActive(false);
            BubblesParticle.SetActive(false);
            UnderWaterAudio.SetActive(false);
            UnderWaterSurface.SetActive(false);
            UnderWaterFog.SetActive(false);
            Ambiance.SetActive(true);

            AboveWaterSurface.GetComponent<MeshRenderer>().enabled = true;
            AboveWaterSurface.GetComponent<AudioSource>().enabled = true;

            SimpleStatusBar.GetComponent<Image>().enabled = false;
            AirBar.GetComponent<Image>().enabled = false;
            AirTxt.GetComponent<Text>().enabled = false;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().HeadAbovewater();
        }

        else if (truckinwater == false && playerinwater == false)
            CarAboveWater();

        

        // This sets truckundnwater even when the driver is not seated, so the gravity rule above
        // still applies to an empty truck; CarAboveWater and leaving the trigger clear it.
        if (pickup.transform.position.y < AboveWaterSurface.transform.position.y)
        {
            truckundnwater = true;      
        }
    }

    /// <summary>
    /// Uses the truck's height rather than the camera's. It marks truckundnwater, which the
    /// Rigidbody cases at the top of the next Update turn into zero gravity and mass 2500. It does
    /// nothing while the truck is at or above the surface.
    /// </summary>
    public void CarUnderWater()
    {
        if (pickup.transform.position.y < AboveWaterSurface.transform.position.y)
        {
            truckundnwater = true;
            CarUnderWaterFog.SetActive(true);
            BubblesParticle.SetActive(true);
            UnderWaterAudio.SetActive(true);
            UnderWaterSurface.SetActive(true);
            UnderWaterFog.SetActive(true);
            Ambiance.SetActive(false);



            AboveWaterSurface.GetComponent<MeshRenderer>().enabled = false;

            AboveWaterSurface.GetComponent<AudioSource>().enabled = false;
            SimpleStatusBar.GetComponent<Image>().enabled = true;
            AirBar.GetComponent<Image>().enabled = true;
            AirTxt.GetComponent<Text>().enabled = true;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().UnderWater();
        }

    }

    /// <summary>
    /// Update reaches this only when neither truck nor player is in the water and the camera is not
    /// above the surface. It acts only while the truck is strictly above the surface, so an equal
    /// height changes nothing.
    /// </summary>
    public void CarAboveWater()
    {
        if(pickup.transform.position.y > AboveWaterSurface.transform.position.y)
        {
            truckundnwater = false;
            CarUnderWaterFog.SetActive(false);
            BubblesParticle.SetActive(false);
            UnderWaterAudio.SetActive(false);
            UnderWaterSurface.SetActive(false);
            UnderWaterFog.SetActive(false);
            Ambiance.SetActive(true);

            AboveWaterSurface.GetComponent<MeshRenderer>().enabled = true;
            AboveWaterSurface.GetComponent<AudioSource>().enabled = true;

            SimpleStatusBar.GetComponent<Image>().enabled = false;
            AirBar.GetComponent<Image>().enabled = false;
            AirTxt.GetComponent<Text>().enabled = false;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().HeadAbovewater();
        }

    }


    /// <summary>
    /// Only a collider tagged Truck counts; the player's presence in the water is carried by
    /// playerinwater instead.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Truck")
        {
            truckinwater = true;
        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Truck")
        {
            truckinwater = false;
            // If the truck is still below the surface height, the check at the end of Update sets
            // truckundnwater again on the next frame.
            truckundnwater = false;
        }

    }
}
