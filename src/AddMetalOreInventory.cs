using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

/// <summary>
/// Adds 8 MetalRock and 2 Rock items as soon as it starts, ten in total.
/// </summary>
public class AddMetalOreInventory : MonoBehaviour
{


    public GameObject MetalRock;
    public GameObject Rock;

    GameObject GameCanvas;
    GameObject inventory;
    void Start()
    {
        // These lookups rely on objects tagged UltimateInv and GameCanvas being present in the
        // scene.
        inventory = GameObject.FindWithTag("UltimateInv");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
        giveRocks();
    }


    public void giveRocks()
    {
        GameObject RandomItemA = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemA);

        GameObject RandomItemB = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemB);

        GameObject RandomItemC = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemC);

        GameObject RandomItemD = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemD);

        GameObject RandomItemE = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemE);

        GameObject RandomItemF = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemF);

        GameObject RandomItemG = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemG);

        GameObject RandomItemH = Instantiate(MetalRock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemH);

        GameObject RandomItemI = Instantiate(Rock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemI);

        GameObject RandomItemJ = Instantiate(Rock);
        inventory.GetComponent<UI_Inventory>().PickupItem(RandomItemJ);


        // A single refresh after the ten pickups keeps the displayed counts in step.
        inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().AddMetalRocksMsgs();

    }

}
