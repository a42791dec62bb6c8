/*
 * Grants a fixed batch of big-animal loot as soon as the component starts. Start finds the objects
 * tagged "UltimateInv" and "GameCanvas", then giveLoot adds the items to the inventory, refreshes
 * its display once and posts the loot message on the canvas.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddBigAnimalLootInventory : MonoBehaviour
{
    public GameObject Meat;
    public GameObject Fat;
    public GameObject Cloth;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        // Both tagged objects must exist when Start runs, because FindWithTag returns null
        // otherwise and giveLoot would then throw on its first call.
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        giveLoot();
    }


    public void giveLoot()
    {
        // Each pickup gets a fresh Instantiate clone rather than the prefab itself: four Meat,
        // three Fat and three Cloth, ten items in all.
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Meat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Meat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Meat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Meat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Fat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Fat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Fat));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Cloth));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Cloth));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Cloth));

        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddBigAnimalLootMsgs();

    }

}
