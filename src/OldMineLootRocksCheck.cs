using UnityEngine;

/// <summary>
/// Loot of the old mine; SearchLootCave starts a search and hands over the loot's name.
/// </summary>
public class OldMineLootRocksCheck : MonoBehaviour
{
    public bool Searching;
    public string LootName = string.Empty;
}
