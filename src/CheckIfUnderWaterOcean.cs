/*
 * Runs the same flag-driven truck physics, splash control and above/underwater switching as
 * CheckIfUnderWater. It measures heights against NewWaterAbove and swaps NewWaterAbove for
 * NewWaterUnder instead of hiding a surface mesh. It uses UnderWaterAudioOcean for the underwater
 * sound and has no Ambiance object. It also shows recoverbutton while the truck is in the water
 * and nobody is either in the water on foot or in the car, and hides it otherwise. Only
 * CarUnderWater ever sets truckundnwater here; Update never sets it from the truck height alone.
 */
using ControlFreak2;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public class CheckIfUnderWaterOcean : MonoBehaviour
{

    public GameObject pickup;
    public GameObject CarUnderWaterFog;
    public GameObject AdvancedPlayerMobile;
    public GameObject FPSCamera;
    public GameObject AboveWaterSurface;
    public GameObject UnderWaterSurface;
    public GameObject UnderWaterFog;
    public GameObject UnderWaterAudioOcean;
    public GameObject BubblesParticle;
    public GameObject AirBar;
    public GameObject AirTxt;
    public GameObject SimpleStatusBar;
    public GameObject EnterTrigger;
    public GameObject NewWaterAbove;
    public GameObject NewWaterUnder;
    public GameObject recoverbutton;

    /// <summary>
    /// Because only CarUnderWater sets this, an unoccupied truck that sinks keeps gravity and mass
    /// 1500 until someone drives it underwater.
    /// </summary>
    public bool truckundnwater;
    public bool truckinwater;
    public bool playerinwater;

    public AudioSource splash1;
    public AudioSource splash;
    private void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
        // Same flag cases: (false,false) and (true,false) give gravity with mass 1500, while
        // (true,true) gives no gravity and mass 2500.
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

        // The underwater branches enable AirBar's Image, so its being off stands for "at the
        // surface" here, and splashes play only while wading.
        if (CF2Input.GetAxisRaw("Horizontal") != 0 && AirBar.GetComponent<Image>().enabled == false && playerinwater == true)
        {
            splash.enabled = true;
        }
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



        // NewWaterAbove's height marks the surface. The object is deactivated while underwater,
        // but an inactive object's transform still reports its position, so this comparison keeps
        // working.
        if (FPSCamera.transform.position.y < NewWaterAbove.transform.position.y && playerinwater == true)
        {

            BubblesParticle.SetActive(true);
            UnderWaterAudioOcean.SetActive(true);
            UnderWaterSurface.SetActive(true);
            UnderWaterFog.SetActive(true);
            NewWaterAbove.SetActive(false);
            NewWaterUnder.SetActive(true);

            AboveWaterSurface.GetComponent<AudioSource>().enabled = false;
            SimpleStatusBar.GetComponent<Image>().enabled = true;
            AirBar.GetComponent<Image>().enabled = true;
            AirTxt.GetComponent<Text>().enabled = true;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().UnderWater();




        }

        else if (truckinwater == true && EnterTrigger.GetComponent<EnterPickup>().incar == true)
            CarUnderWater();

        else if (FPSCamera.transform.position.y > NewWaterAbove.transform.position.y && playerinwater == false)
        {
            // Reverses the first branch: restores NewWaterAbove and hides NewWaterUnder along with
            // the underwater effects and air UI.
            CarUnderWaterFog.SetActive(false);
            BubblesParticle.SetActive(false);
            UnderWaterAudioOcean.SetActive(false);
            UnderWaterSurface.SetActive(false);
            NewWaterAbove.SetActive(true);
            NewWaterUnder.SetActive(false);
            UnderWaterFog.SetActive(false);


            AboveWaterSurface.GetComponent<AudioSource>().enabled = true;

            SimpleStatusBar.GetComponent<Image>().enabled = false;
            AirBar.GetComponent<Image>().enabled = false;
            AirTxt.GetComponent<Text>().enabled = false;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().HeadAbovewater();
        }
        else if (truckinwater == false && playerinwater == false)
            CarAboveWater();

        // Example: the truck is parked in the water, the driver is out and the player stands on
        // land. That gives true, false, false, so the button shows; entering the car or the water
        // hides it on the next frame.
        if (truckinwater == true && playerinwater == false && EnterTrigger.GetComponent<EnterPickup>().incar == false)
        {
            recoverbutton.SetActive(true);
        }
        else
        {
            recoverbutton.SetActive(false);
        }
    }

    /// <summary>
    /// Update calls this while the driver is in the truck inside the trigger. Once the truck is
    /// below NewWaterAbove, it sets truckundnwater, which the next Update turns into zero gravity
    /// and mass 2500. It also shows the underwater effects without swapping the water objects.
    /// </summary>
    public void CarUnderWater()
    {
        if (pickup.transform.position.y < NewWaterAbove.transform.position.y)
        {
            truckundnwater = true;
            CarUnderWaterFog.SetActive(true);
            BubblesParticle.SetActive(true);
            UnderWaterAudioOcean.SetActive(true);
            UnderWaterSurface.SetActive(true);
            UnderWaterFog.SetActive(true);

            AboveWaterSurface.GetComponent<AudioSource>().enabled = false;
            SimpleStatusBar.GetComponent<Image>().enabled = true;
            AirBar.GetComponent<Image>().enabled = true;
            AirTxt.GetComponent<Text>().enabled = true;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().UnderWater();
        }

    }

    /// <summary>
    /// Update reaches this only when neither truck nor player is in the water and the camera branch
    /// did not run. It acts only while the truck is strictly above NewWaterAbove, and it also
    /// enables the AboveWaterSurface mesh renderer.
    /// </summary>
    public void CarAboveWater()
    {
        if (pickup.transform.position.y > NewWaterAbove.transform.position.y)
        {
            truckundnwater = false;
            CarUnderWaterFog.SetActive(false);
            BubblesParticle.SetActive(false);
            UnderWaterAudioOcean.SetActive(false);
            UnderWaterSurface.SetActive(false);
            UnderWaterFog.SetActive(false);

            AboveWaterSurface.GetComponent<MeshRenderer>().enabled = true;
            AboveWaterSurface.GetComponent<AudioSource>().enabled = true;

            SimpleStatusBar.GetComponent<Image>().enabled = false;
            AirBar.GetComponent<Image>().enabled = false;
            AirTxt.GetComponent<Text>().enabled = false;
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().HeadAbovewater();
        }

    }


    /// <summary>
    /// Only a collider tagged Truck changes truckinwater.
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
            // Clearing both flags returns the truck to gravity and mass 1500 on the next Update.
            // truckundnwater cannot be set again until the truck re-enters, because CarUnderWater
            // is only called while truckinwater is true.
            truckundnwater = false;
        }
    }
}
