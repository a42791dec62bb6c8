// Stand-ins for the AppLovin, StartApp and AppAdvisory ad SDKs: not the SDKs, and no ad service.
// Nothing is shown; each only counts the interstitials that the game asked for.
using UnityEngine;

public static class AppLovin
{
    static AppLovin()
    {
        Host.Restarting += () => InterstitialsShown = 0;
    }

    public static int InterstitialsShown { get; private set; }

    public static void ShowInterstitial()
    {
        InterstitialsShown++;
    }
}

namespace StartApp
{
    public class InterstitialAd
    {
        public enum AdType
        {
            MINI_TEXT
        }
    }

    public class AdSdk
    {
        static AdSdk()
        {
            Host.Restarting += () => Instance.InterstitialsShown = 0;
        }

        public static AdSdk Instance { get; } = new AdSdk();

        public int InterstitialsShown { get; private set; }

        public void ShowDefaultAd(InterstitialAd.AdType adType)
        {
            InterstitialsShown++;
        }
    }
}

namespace AppAdvisory.Ads
{
    public class AdsManager
    {
        static AdsManager()
        {
            Host.Restarting += () => instance.InterstitialsShown = 0;
        }

        public static readonly AdsManager instance = new AdsManager();

        public int InterstitialsShown { get; private set; }

        public void ShowInterstitial()
        {
            InterstitialsShown++;
        }
    }
}
