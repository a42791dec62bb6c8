/*
 * Drives each ad script through the test host's frames and timed runs, then checks the coin total
 * saved under PLAYER_COINS and the objects that show it. The reward tests start from 100 coins, so
 * each expected total is that stake plus one reward.
 */
using AppAdvisory.Ads;
using UnityEngine;
using Xunit;

public class AdTests : HostTest
{
    [Fact]
    public void AWatchedAdMobVideoPaysTheShop500Once()
    {
        PlayerPrefs.SetInt("PLAYER_COINS", 100);
        Shopping shop = Scene.Shop();
        AdMobScript ads = Scene.Object("AdMob").AddComponent<AdMobScript>();
        ads.shop = shop.gameObject;
        shop.RewardIcon.SetActive(false);
        Host.Frame();

        ads.ShowRewardBasedAd();
        Host.Frame();

        // A single reward reaches four places: the saved count, the shop's label, the PlayerData
        // on DailyRewards, and the reward icon that was hidden before the ad.
        Assert.Equal(600, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal("600", shop.CoinsText.text);
        Assert.Equal(600, shop.DailyRewards.GetComponent<GameSlyce.PlayerData>().Coins);
        Assert.True(shop.RewardIcon.activeSelf);

        // The next ad is loaded after a reward, and the script of a reloaded scene is paid alone.
        ads.ShowRewardBasedAd();
        // A second ad on the same script pays again: 600 + 500 = 1100, so the reward is paid once
        // per ad, not once per script.
        Assert.Equal(1100, PlayerPrefs.GetInt("PLAYER_COINS"));
        // The old script is destroyed and a frame passes before the new one is added, so at 1600 =
        // 1100 + 500 the third ad was paid once, not once for each script that ever existed.
        Object.Destroy(ads.gameObject);
        Host.Frame();
        AdMobScript reloaded = Scene.Object("AdMob").AddComponent<AdMobScript>();
        reloaded.shop = shop.gameObject;
        Host.Frame();
        reloaded.ShowRewardBasedAd();

        Assert.Equal(1600, PlayerPrefs.GetInt("PLAYER_COINS"));
    }

    [Fact]
    public void AWatchedChartboostVideoPays600Once()
    {
        PlayerPrefs.SetInt("PLAYER_COINS", 100);
        RewardCoinsVideoChartboost ads = Scene.Wire(Scene.Object("Chartboost").AddComponent<RewardCoinsVideoChartboost>());
        Host.Frame();

        ads.ShowRewardBasedAd();
        Host.Run(0.1f);
        ads.ShowRewardBasedAd();
        Host.Run(0.1f);

        // Two requests, each followed by 0.1 s, still give only 100 + 600 = 700, so only one of
        // them is paid.
        Assert.Equal(700, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal("700", ads.CoinsText.text);
    }

    [Fact]
    public void AWatchedIngameVideoPays500OnceAndTheShopSeesIt()
    {
        PlayerPrefs.SetInt("PLAYER_COINS", 100);
        Shopping shop = Scene.Shop();
        RewardVideoChartboostIngame ads = Scene.Object("Chartboost").AddComponent<RewardVideoChartboostIngame>();
        ads.Shop = shop.gameObject;
        Scene.Wire(ads);
        Host.Frame();

        ads.ShowRewardBasedAd();
        Host.Run(0.1f);

        Assert.Equal(600, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(600, shop.Coins);
        // The watched flag returns to 0 once the 500 is paid, and shop.Coins shows the same 600 as
        // the saved value.
        Assert.Equal(0, ads.playerwatchedad);
    }

    [Fact]
    public void InterstitialsTakeTurnsEverySetAmountOfSeconds()
    {
        ShowVideoAdAfterTime ads = Scene.Object("Ads").AddComponent<ShowVideoAdAfterTime>();
        // The period in seconds between interstitials.
        ads.setamount = 10;

        // At 9.9 s nothing has been shown yet, and the first ad comes between 9.9 and 10.1 s.
        Host.Run(9.9f);
        Assert.Equal(0, AppLovin.InterstitialsShown);

        Host.Run(0.2f);
        Assert.Equal(1, AppLovin.InterstitialsShown);
        Assert.Equal(0, ChartboostSDK.Chartboost.InterstitialsShown);

        // The networks take turns in the order AppLovin, Chartboost, StartApp: at about 10, 20 and
        // 30 s one each, then AppLovin again at 40 s, which makes its count 2.
        Host.Run(10);
        Assert.Equal(1, ChartboostSDK.Chartboost.InterstitialsShown);
        Assert.Equal(0, StartApp.AdSdk.Instance.InterstitialsShown);

        Host.Run(10);
        Assert.Equal(1, StartApp.AdSdk.Instance.InterstitialsShown);

        Host.Run(10);
        Assert.Equal(2, AppLovin.InterstitialsShown);
        Assert.Equal(1, ChartboostSDK.Chartboost.InterstitialsShown);
    }

    [Fact]
    public void TheStartHidesTheAnimalShowsAnAdAndDeathHidesItsObjectsLater()
    {
        // The EmeraldAi tag is what marks this object as the animal that the start hides.
        GameObject animal = Scene.Object("Wolf", "EmeraldAi");
        DisableObjectsOnStart start = Scene.Object("Start").AddComponent<DisableObjectsOnStart>();
        start.stufftodisable = new[] { Scene.Object("Hud"), Scene.Object("Joystick") };
        Host.Frame();

        Assert.False(animal.activeSelf);
        Assert.Equal(1, AdsManager.instance.InterstitialsShown);

        start.DeadMan = true;
        // After death is flagged, the objects are still shown at 4.9 s and hidden at 5.1 s, so the
        // delay lies between those two times.
        Host.Run(4.9f);

        Assert.True(start.stufftodisable[0].activeSelf);

        Host.Run(0.2f);

        Assert.False(start.stufftodisable[0].activeSelf || start.stufftodisable[1].activeSelf);
        // The flag is cleared once the objects are hidden.
        Assert.False(start.DeadMan);
    }
}
