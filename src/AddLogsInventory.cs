using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

/// <summary>
/// Adds 5 logs and 2 leaves as soon as it starts, then refreshes the inventory UI and shows the
/// tree message.
/// </summary>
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
        GameObject RandomItemA = Instantiate(log);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemA);

        GameObject RandomItemB = Instantiate(log);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemB);

        GameObject RandomItemC = Instantiate(log);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemC);

        GameObject RandomItemD = Instantiate(log);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemD);

        GameObject RandomItemE = Instantiate(log);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemE);

        GameObject RandomItemF = Instantiate(leaf);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemF);

        GameObject RandomItemG = Instantiate(leaf);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemG);

        // The refresh comes after the seven pickups so the display shows the final totals.
        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddTreeLogsMsgs();

    }

}
