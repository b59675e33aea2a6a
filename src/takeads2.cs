/*
 * On each enable, caches a home-screen rewarded video, shows it if one is available, and starts a
 * coroutine that disables this component five seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;

public class takeads2 : MonoBehaviour {

    void OnEnable()
    {
        StartCoroutine(AutoDisable());
        Chartboost.cacheRewardedVideo(CBLocation.HomeScreen);
        if (Chartboost.hasRewardedVideo(CBLocation.HomeScreen))
        {
            Chartboost.showRewardedVideo(CBLocation.HomeScreen);
        }
    }

    IEnumerator AutoDisable()
    {
        print(Time.time);
        yield return new WaitForSeconds(5);

        print(Time.time);
        // Disabling lets a later re-enable run OnEnable again and show another video.
        this.GetComponent<takeads2>().enabled = false;
    }


}
