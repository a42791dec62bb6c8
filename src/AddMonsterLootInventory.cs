/*
 * Grants monster loot on Start. The tagged inventory receives new copies of three prefabs, its
 * display is refreshed once, and the canvas shows the monster-loot message.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddMonsterLootInventory : MonoBehaviour
{
    public GameObject Bbomb;
    public GameObject Metal;
    public GameObject C4;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        giveLoot();
    }


    public void giveLoot()
    {
        // Two Bbomb, six Metal and two C4 clones, ten separate objects in all. Calling giveLoot
        // again from elsewhere would add a second full batch.
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Bbomb));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Bbomb));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Metal));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Metal));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Metal));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Metal));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Metal));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Metal));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(C4));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(C4));

        // The refresh runs only after all ten pickups, so the display shows the whole batch at
        // once.
        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddMonsterLootMsgs();

    }

}
