using UnityEngine;

/// <summary>
/// The player's wallet: money picked up goes to the coin balance that the shop reads.
/// </summary>
public class playerMoney : MonoBehaviour
{
    public const string COINS = "PLAYER_COINS";

    public void addMoney(int amount)
    {
        PlayerPrefs.SetInt(COINS, PlayerPrefs.GetInt(COINS) + amount);
    }
}
