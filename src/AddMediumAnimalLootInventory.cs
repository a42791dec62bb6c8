/*
 * Grants a medium-animal loot batch on Start, using the same inventory and canvas lookup by tag as
 * the other loot scripts, then refreshes the inventory and shows the matching message.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddMediumAnimalLootInventory : MonoBehaviour
{
    public GameObject Meat;
    public GameObject Fat;
    public GameObject Cloth;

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
        // Two clones each of Meat, Fat and Cloth, six items in all, which is fewer of each kind
        // than the big-animal batch.
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Meat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Meat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Fat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Fat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Cloth));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Cloth));

        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddMediumAnimalLootMsgs();

    }

}
