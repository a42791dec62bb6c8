using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

/// <summary>
/// Adds 2 Bbomb, 6 Metal and 2 C4 items as soon as it starts, ten pickups in total.
/// </summary>
public class AddMonsterLootInventory : MonoBehaviour
{
    public GameObject Bbomb;
    public GameObject Metal;
    public GameObject C4;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        // Found by tag at start, so the loot is granted in the same Start call as the lookups.
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        giveLoot();
    }


    public void giveLoot()
    {
        GameObject RandomItemA = Instantiate(Bbomb);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemA);

        GameObject RandomItemB = Instantiate(Bbomb);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemB);

        GameObject RandomItemC = Instantiate(Metal);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemC);

        GameObject RandomItemD = Instantiate(Metal);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemD);

        GameObject RandomItemE = Instantiate(Metal);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemE);

        GameObject RandomItemF = Instantiate(Metal);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemF);

        GameObject RandomItemG = Instantiate(Metal);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemG);

        GameObject RandomItemH = Instantiate(Metal);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemH);

        GameObject RandomItemI = Instantiate(C4);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemI);

        GameObject RandomItemJ = Instantiate(C4);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemJ);

        // Refresh and message come only after every pickup has been made.
        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddMonsterLootMsgs();

    }

}
