/*
 * Adds one new copy of the Fish prefab to the tagged inventory when the component starts,
 * refreshes the display and shows the fish message.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddFishInventory : MonoBehaviour
{
    public GameObject Fish;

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
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Fish));

        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddFishLootMsgs();

    }

}
