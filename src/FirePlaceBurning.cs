/*
 * Runs a fireplace that the player feeds with wood. While the player stands in the trigger and the
 * fire is unlit, an add-wood button shows, and givewood spends one Wood item to light it. While
 * FireHasWood is set, Update burns FireWoodLitTime down, and the player's vitals get AtFire on
 * each trigger stay. When the time runs out, the flames go out, the timer resets to 500 and one
 * Charcoal spawns.
 */
using UnityEngine;

public class FirePlaceBurning : MonoBehaviour
{
    public string ShowInfo;
    public string Hidenfo;

    private GameObject AdvancedPlayerMobile;
    private GameObject GameCanvas;
    private GameObject UltimateInventoryPro;

    public bool FirePlaceLit;
    public bool FireHasWood;
    public bool dospawn;

    public GameObject Flames;
    public GameObject spawncharcpos;
    public GameObject Charcoal;
    public GameObject AddWoodButton;
    public GameObject DontHaveWood;

    public float FireWoodLitTime = 500;

    void Start()
    {
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        AdvancedPlayerMobile = GameObject.FindWithTag("Player");
        UltimateInventoryPro = GameObject.FindWithTag("UltimateInv");
    }

    void Update()
    {
        // The flag lights the flames and drains the timer each frame until the timer reaches zero.
        if (FireHasWood)
        {
            Flames.SetActive(true);
            FirePlaceLit = true;
            FireWoodLitTime -= Time.deltaTime;
            dospawn = false;
        }

        // dospawn is cleared every frame the fire burns and set again by spawn, so each burn-out
        // gives exactly one Charcoal. The timer reset to 500 also keeps this block from running on
        // the next frame.
        if (FireWoodLitTime <= 0 && !dospawn)
        {
            FireHasWood = false;
            Flames.SetActive(false);
            FirePlaceLit = false;
            FireWoodLitTime = 500;
            spawn();
        }
    }

    public void spawn()
    {
        Instantiate(Charcoal, spawncharcpos.transform.position, spawncharcpos.transform.rotation);
        dospawn = true;
    }

    public void givewood()
    {
        // At least one Wood lights the fire. Otherwise the no-wood notice replaces the button, and
        // OnTriggerStay will not show the button again while that notice is active.
        if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem((int)Item.ItemType.Wood) >= 1)
        {
            UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem((int)Item.ItemType.Wood, 1);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
            FireHasWood = true;
            AddWoodButton.SetActive(false);
        }
        else
        {
            DontHaveWood.SetActive(true);
            AddWoodButton.SetActive(false);
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player" && !FirePlaceLit && !DontHaveWood.activeSelf)
        {
            AddWoodButton.SetActive(true);
        }

        if (other.tag == "Player" && FirePlaceLit)
        {
            // AtFire is called on every stay step while the fire burns, and NotAtFire is called
            // once when the player leaves.
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().AtFire();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            AdvancedPlayerMobile.GetComponent<PlayerVitalsExample>().NotAtFire();
            AddWoodButton.SetActive(false);
            // Clearing the notice on exit lets the add-wood button show again the next time the
            // player stands in the trigger.
            DontHaveWood.SetActive(false);
        }
    }
}
