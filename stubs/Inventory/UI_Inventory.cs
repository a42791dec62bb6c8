// Stand-in for the inventory package (UI_Inventory, UI_Item, Item): not the package. The
// inventory counts items by id; a picked-up object gives the id on its UI_Item and leaves the
// world. Ids as the build costs use them: 12 log, 13 cloth, 14 plank, 15 long leaf, 16 biofuel,
// 17 fat, 33 stone, 37 metal.
using System.Collections.Generic;
using UnityEngine;

public class UI_Inventory : MonoBehaviour
{
    readonly Dictionary<int, int> counts = new Dictionary<int, int>();

    public void PickupItem(GameObject item)
    {
        int id = item.GetComponent<UI_Item>().itemID;
        counts[id] = CountItem(id) + 1;
        Destroy(item);
    }

    public int CountItem(int id)
    {
        return counts.TryGetValue(id, out int count) ? count : 0;
    }

    /// <summary>
    /// Takes the amount, never below none.
    /// </summary>
    public void DecreaseItem(int id, int amount)
    {
        counts[id] = System.Math.Max(0, CountItem(id) - amount);
    }

    public void UpdateInventoryUI()
    {
    }
}

public class UI_Item : MonoBehaviour
{
    public int itemID;
}

public class Item
{
    public enum ItemType
    {
        Wood = 12
    }
}
