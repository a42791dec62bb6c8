// Stand-in for the Chartboost SDK: not the SDK, and no ad service. Nothing is shown; an
// interstitial is only counted, and a rewarded video that was cached for a location and is shown
// there reports its completion through didCompleteRewardedVideo, once per cache.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation();
    }

    public static class Chartboost
    {
        static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

        static Chartboost()
        {
            Host.Restarting += () =>
            {
                cached.Clear();
                didCompleteRewardedVideo = null;
                InterstitialsShown = 0;
            };
        }

        public static event Action<CBLocation, int> didCompleteRewardedVideo;

        public static int InterstitialsShown { get; private set; }

        public static void cacheRewardedVideo(CBLocation location)
        {
            cached.Add(location);
        }

        public static void showRewardedVideo(CBLocation location)
        {
            if (cached.Remove(location))
            {
                didCompleteRewardedVideo?.Invoke(location, 0);
            }
        }

        public static void showInterstitial(CBLocation location)
        {
            InterstitialsShown++;
        }
    }
}
