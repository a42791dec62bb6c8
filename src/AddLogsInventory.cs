/*
 * Gives wood loot once the component starts. The inventory and canvas are found by tag, givelogs
 * adds the item copies one at a time, and the display refresh and message come only after every
 * pickup.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddLogsInventory : MonoBehaviour
{


    public GameObject log;
    public GameObject leaf;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        givelogs();
    }


    public void givelogs()
    {
        // Five log clones followed by two leaf clones, so seven separate objects reach the
        // inventory.
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(log));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(log));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(log));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(log));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(log));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(leaf));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(leaf));

        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddTreeLogsMsgs();

    }

}
