/*
 * Runs a campfire's burn. Update counts FireWoodLit down by frame time, shows the remaining
 * seconds on FireWoodLitText, and swaps each of nine normal logs for its burnt copy as the time
 * passes each 50-second step. Below zero it puts out the flames and shows the ash and burnt wood.
 * It then turns off the fire's vitals, cooking and water-boiling components and the canvas cooking
 * flag, enables the crafted fire's vp_Remover, and disables FireBurning.
 */
using UnityEngine;
using UnityEngine.UI;

public class FireBurning : MonoBehaviour
{
    /// <summary>
    /// This object carries the vitals, cooking, water-boiling and FireBurning components that are
    /// switched off at burn-out.
    /// </summary>
    public GameObject DynamicCampFire;
    public GameObject CraftedCampfire;
    private GameObject GameCanvas;

    public Text FireWoodLitText;

    /// <summary>
    /// Seconds of burn left. From the default 500, log 1 turns below 450, log 2 below 400, and so
    /// on down to log 9 below 50, so one log burns every 50 seconds.
    /// </summary>
    public float FireWoodLit = 500;

    public GameObject FireWood;
    public GameObject BurntWood;
    public GameObject Ashpile;

    public bool Firelit;

    public GameObject BurntWood2;

    public GameObject normallog9;
    public GameObject normallog8;
    public GameObject normallog7;
    public GameObject normallog6;
    public GameObject normallog5;
    public GameObject normallog4;
    public GameObject normallog3;
    public GameObject normallog2;
    public GameObject normallog1;

    public GameObject burntlog9;
    public GameObject burntlog8;
    public GameObject burntlog7;
    public GameObject burntlog6;
    public GameObject burntlog5;
    public GameObject burntlog4;
    public GameObject burntlog3;
    public GameObject burntlog2;
    public GameObject burntlog1;


    public GameObject FireTrigger;
    public GameObject FireEffects;

    // Use this for initialization
    void Start()
    {
        FireWoodLit -= Time.deltaTime;
        // Mathf.Round shows whole seconds, so 437.4 reads 437 and 437.6 reads 438.
        FireWoodLitText.text = "剩余时间：" + Mathf.Round(FireWoodLit);

        FireEffects.SetActive(true);

        // All nine unburnt logs start visible, and Update hides them one by one.
        normallog9.SetActive(true);
        normallog8.SetActive(true);
        normallog7.SetActive(true);
        normallog6.SetActive(true);
        normallog5.SetActive(true);
        normallog4.SetActive(true);
        normallog3.SetActive(true);
        normallog2.SetActive(true);
        normallog1.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        FireWoodLit -= Time.deltaTime;
        FireWoodLitText.text = "剩余时间：" + Mathf.Round(FireWoodLit);

        // Each check uses strict < and >, so at exactly the threshold neither branch runs and both
        // logs keep their last state. Because FireWoodLit is public, the else branch brings the
        // normal log back if the time is ever set above the threshold again.
        if (FireWoodLit < 450)
        {
            normallog1.SetActive(false);
            burntlog1.SetActive(true);
        }
        else if (FireWoodLit > 450)
        {
            normallog1.SetActive(true);
            burntlog1.SetActive(false);
        }

        // The same swap for log 2, at 400, which is 50 seconds after log 1.
        if (FireWoodLit < 400)
        {
            normallog2.SetActive(false);
            burntlog2.SetActive(true);
        }
        else if (FireWoodLit > 400)
        {
            normallog2.SetActive(true);
            burntlog2.SetActive(false);
        }

        if (FireWoodLit < 350)
        {
            normallog3.SetActive(false);
            burntlog3.SetActive(true);
        }
        else if (FireWoodLit > 350)
        {
            normallog3.SetActive(true);
            burntlog3.SetActive(false);
        }

        if (FireWoodLit < 300)
        {
            normallog4.SetActive(false);
            burntlog4.SetActive(true);
        }
        else if (FireWoodLit > 300)
        {
            normallog4.SetActive(true);
            burntlog4.SetActive(false);
        }

        if (FireWoodLit < 250)
        {
            normallog5.SetActive(false);
            burntlog5.SetActive(true);
        }
        else if (FireWoodLit > 250)
        {
            normallog5.SetActive(true);
            burntlog5.SetActive(false);
        }

        if (FireWoodLit < 200)
        {
            normallog6.SetActive(false);
            burntlog6.SetActive(true);
        }
        else if (FireWoodLit > 200)
        {
            normallog6.SetActive(true);
            burntlog6.SetActive(false);
        }

        if (FireWoodLit < 150)
        {
            normallog7.SetActive(false);
            burntlog7.SetActive(true);
        }
        else if (FireWoodLit > 150)
        {
            normallog7.SetActive(true);
            burntlog7.SetActive(false);
        }

        if (FireWoodLit < 100)
        {
            normallog8.SetActive(false);
            burntlog8.SetActive(true);
        }
        else if (FireWoodLit > 100)
        {
            normallog8.SetActive(true);
            burntlog8.SetActive(false);
        }

        // The last log turns below 50, so all nine are burnt for the fire's final 50 seconds.
        if (FireWoodLit < 50)
        {
            normallog9.SetActive(false);
            burntlog9.SetActive(true);
        }
        else if (FireWoodLit > 50)
        {
            normallog9.SetActive(true);
            burntlog9.SetActive(false);
        }


        // Once the time falls below zero, the final visuals are set before the related components
        // are switched off.
        if (FireWoodLit < 0)
        {
            FireEffects.SetActive(false);
            FireWood.SetActive(false);
            BurntWood.SetActive(false);
            Ashpile.SetActive(true);
            BurntWood2.SetActive(true);
            DynamicCampFire.GetComponent<PlayerVitalsFire>().enabled = false;
            DynamicCampFire.GetComponent<CookingTrigger>().enabled = false;
            DynamicCampFire.GetComponent<BoilWaterTrigger>().enabled = false;
            // The canvas is found by the name GameCanvas, not by tag, so it must be named exactly
            // that.
            GameObject.Find("GameCanvas").GetComponent<CookingSmeltingInfo>().FireReadyForCooking = false;
            CraftedCampfire.GetComponent<vp_Remover>().enabled = true;
            // Disabling FireBurning on DynamicCampFire stops that component's Update. When
            // DynamicCampFire is this object, the burn-out steps above stop running each frame.
            DynamicCampFire.GetComponent<FireBurning>().enabled = false;
        }
    }
}
