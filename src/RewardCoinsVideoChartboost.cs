/*
 * Pays 600 coins for each rewarded video that the Chartboost SDK reports as complete. Start caches
 * a video at the default location and ShowRewardBasedAd shows it. The completion event, subscribed
 * only while this component is enabled, sets playerwatchedad to 1. The next Update clears that
 * flag and calls GiveReward, which adds to the PLAYER_COINS preference, refreshes CoinsText and
 * plays CashSound.
 */
using UnityEngine;
using UnityEngine.UI;
public class RewardCoinsVideoChartboost : MonoBehaviour
{
    bool finishAd;
    public GameObject CashSound;
    public Text CoinsText;
    public int playerwatchedad;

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
        // The field is used only as the fallback when no coins are stored; for example, 1000
        // stored coins become 1600.
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        Coins += 600;
        PlayerPrefs.SetInt(COINS, Coins);
        Coins = PlayerPrefs.GetInt(COINS, Coins);

        CoinsText.text = Coins.ToString();

        CashSound.GetComponent<AudioSource>().Play();
    }
}
