using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

/// <summary>
/// Adds 5 planks as soon as it starts, then refreshes the inventory UI and shows the planks
/// message.
/// </summary>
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
        GameObject RandomItemA = Instantiate(Plank);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemA);

        GameObject RandomItemB = Instantiate(Plank);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemB);

        GameObject RandomItemC = Instantiate(Plank);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemC);

        GameObject RandomItemD = Instantiate(Plank);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemD);

        GameObject RandomItemE = Instantiate(Plank);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemE);


        // One refresh after all five pickups so the display matches the final count.
        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddWoodPlanksMsgs();

    }

}
