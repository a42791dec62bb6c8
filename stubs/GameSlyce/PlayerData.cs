// Stand-in for the daily-rewards package's player data: not the package. CheckCoins re-reads the
// coin balance that the shop saves.
using UnityEngine;

namespace GameSlyce
{
    public class PlayerData : MonoBehaviour
    {
        public int Coins;

        public void CheckCoins()
        {
            Coins = PlayerPrefs.GetInt("PLAYER_COINS");
        }
    }
}
