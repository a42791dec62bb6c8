using UnityEngine;

/// <summary>
/// Loot of the bandit camps; SearchLoot starts a search and hands over the loot's name.
/// </summary>
public class BanditCampsLootPickups : MonoBehaviour
{
    public bool Searching;
    public string LootName = string.Empty;
}
