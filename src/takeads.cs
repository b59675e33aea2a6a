using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;

public class takeads : MonoBehaviour
{

    // Preload a rewarded video.
    public void Start()
    {
        // Start runs once, so this preload happens once per lifetime.
        Chartboost.cacheRewardedVideo(CBLocation.HomeScreen);

        //Turn off this component
        this.GetComponent<takeads>().enabled = false;

    }



}
