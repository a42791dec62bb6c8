/*
 * Pays 500 coins for each completed rewarded video shown through ShowRewardBasedAd. The completion
 * event, subscribed while enabled, only sets playerwatchedad; Update clears the flag and calls
 * GiveReward on a later frame. GiveReward writes the shared PLAYER_COINS preference, plays
 * CashSound and has the Shopping component re-check coins.
 */
using UnityEngine;
public class RewardVideoChartboostIngame : MonoBehaviour
{
    public GameObject Shop;
    bool finishAd;
    public GameObject CashSound;
    public int playerwatchedad;

    /// <summary>
    /// This is the same key the 600-coin reward script writes, so both rewards add to one stored
    /// total.
    /// </summary>
    public const string COINS = "PLAYER_COINS";
    public int Coins;
    void Start()
    {
        ChartboostSDK.Chartboost.cacheRewardedVideo(ChartboostSDK.CBLocation.Default);
    }
    // Update is called once per frame
    void Update()
    {

        // Clearing the flag before paying means each completion event pays exactly once.
        if (playerwatchedad == 1)
        {
            playerwatchedad = 0;
            GiveReward();
        }
    }

    private void OnEnable()
    {
        ChartboostSDK.Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;

    }

    // The event is static, so the handler leaves it while this component is off or gone.
    private void OnDisable()
    {
        ChartboostSDK.Chartboost.didCompleteRewardedVideo -= didCompleteRewardedVideo;
    }

    public void ShowRewardBasedAd()
    {
        ChartboostSDK.Chartboost.showRewardedVideo(ChartboostSDK.CBLocation.Default);
    }

    public void didCompleteRewardedVideo(ChartboostSDK.CBLocation location, int reward)
    {
        Debug.Log("Completed video with reward: " + reward);

        playerwatchedad = 1;
    }
    //REWARD
    public void GiveReward()
    {
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        Coins += 500;
        PlayerPrefs.SetInt(COINS, Coins);
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        CashSound.GetComponent<AudioSource>().Play();

        Shop.GetComponent<Shopping>().CheckCoins();
    }
}
