using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;

/// <summary>
/// Loads a rewarded video at start and credits coins through the shop's Shopping component whenever
/// a reward is granted.
/// </summary>
public class AdMobScript : MonoBehaviour
{

    private RewardBasedVideoAd rewardBasedVideoAd;
    public GameObject shop;
    // Use this for initialization
    public void Start()
    {

        rewardBasedVideoAd = RewardBasedVideoAd.Instance;

        rewardBasedVideoAd.OnAdRewarded += this.HandleOnAdRewarded;
        this.LoadRewardBasedAd();
    }

    // The ad instance outlives the scene, so the handler leaves it with this object.
    public void OnDestroy()
    {
        rewardBasedVideoAd.OnAdRewarded -= this.HandleOnAdRewarded;
    }

    public void LoadRewardBasedAd()
    {
        string _adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
        rewardBasedVideoAd.LoadAd(new AdRequest.Builder().Build(), _adUnitId);
    }
    public void ShowRewardBasedAd()
    {
        // Does nothing when no ad has loaded yet.
        if (rewardBasedVideoAd.IsLoaded())
        {
            rewardBasedVideoAd.Show();
        }
    }

    public void HandleOnAdRewarded(object sender, Reward args)
    {
        // The coins granted are decided by Shopping, not by the reward's type or amount.
        shop.GetComponent<Shopping>().GiveRewardcoins();
        // A shown ad is used up, so the next one is loaded for the next show.
        this.LoadRewardBasedAd();
    }   
}
