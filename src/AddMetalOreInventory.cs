/*
 * Gives mined ore to the player when the component starts. The inventory and canvas are looked up
 * by tag, giveRocks hands over new rock copies, and the display update and message follow once all
 * items are in.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class AddMetalOreInventory : MonoBehaviour
{


    public GameObject MetalRock;
    public GameObject Rock;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        giveRocks();
    }


    public void giveRocks()
    {
        // Eight MetalRock clones, then two Rock clones, which makes ten pickups in total.
        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(MetalRock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Rock));

        inventory.GetComponent<UI_Inventory>().PickupItem(Instantiate(Rock));


        // The refresh is done once after the batch rather than after each pickup.
        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddMetalRocksMsgs();

    }

}
