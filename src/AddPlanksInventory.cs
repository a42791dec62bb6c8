/*
 * Adds five new Plank copies to the tagged inventory when the component starts, then refreshes the
 * inventory display and shows the planks message on the canvas.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddPlanksInventory : MonoBehaviour
{
    public GameObject Plank;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        givePlanks();
    }


    public void givePlanks()
    {
        // Every call clones the Plank prefab anew, so five distinct objects are picked up.
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Plank));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Plank));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Plank));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Plank));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Plank));


        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddWoodPlanksMsgs();

    }

}
