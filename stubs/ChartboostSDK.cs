// Stand-in for the Chartboost ad SDK (ChartboostSDK), an ad service: no network and no ads, only the calls
// the scripts make. Caching makes one ad of that kind available at that location; showing logs it and uses
// it up.
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
    public sealed class CBLocation
    {
        readonly string name;

        CBLocation(string name)
        {
            this.name = name;
        }

        public static readonly CBLocation HomeScreen = new CBLocation("Home Screen");

        public override string ToString()
        {
            return name;
        }
    }

    public static class Chartboost
    {
        static readonly HashSet<CBLocation> interstitials = new HashSet<CBLocation>();
        static readonly HashSet<CBLocation> rewardedVideos = new HashSet<CBLocation>();

        /// <summary>
        /// For the host: the ads shown, e.g. "interstitial at Home Screen".
        /// </summary>
        public static readonly List<string> Shown = new List<string>();

        public static void cacheInterstitial(CBLocation location)
        {
            interstitials.Add(location);
        }

        public static bool hasInterstitial(CBLocation location)
        {
            return interstitials.Contains(location);
        }

        public static void showInterstitial(CBLocation location)
        {
            if (interstitials.Remove(location)) Show("interstitial at " + location);
        }

        public static void cacheRewardedVideo(CBLocation location)
        {
            rewardedVideos.Add(location);
        }

        public static bool hasRewardedVideo(CBLocation location)
        {
            return rewardedVideos.Contains(location);
        }

        public static void showRewardedVideo(CBLocation location)
        {
            if (rewardedVideos.Remove(location)) Show("rewarded video at " + location);
        }

        static void Show(string ad)
        {
            Debug.Log("Chartboost shows " + ad);
            Shown.Add(ad);
        }

        internal static void Reset()
        {
            interstitials.Clear();
            rewardedVideos.Clear();
            Shown.Clear();
        }
    }
}
