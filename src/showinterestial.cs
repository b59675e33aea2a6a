/*
 * On each enable, caches a home-screen interstitial and shows it only if one is already available,
 * otherwise requesting caching again.
 */
using UnityEngine;
using ChartboostSDK;

public class showinterestial : MonoBehaviour
{

    void OnEnable()
    {

        Chartboost.cacheInterstitial(CBLocation.HomeScreen);

        if (Chartboost.hasInterstitial(CBLocation.HomeScreen))
        {
            Chartboost.showInterstitial(CBLocation.HomeScreen);
        }
        else
        {
            Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        }
    }

}
