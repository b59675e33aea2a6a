using UnityEngine;
using ChartboostSDK;

public class debugger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Checked every frame, so each ad type is recached as soon as its cache empties.
        if (!Chartboost.hasRewardedVideo(CBLocation.HomeScreen))
        {
            Chartboost.cacheRewardedVideo(CBLocation.HomeScreen);
        }

        if (!Chartboost.hasInterstitial(CBLocation.HomeScreen))
        {
            Chartboost.cacheInterstitial(CBLocation.HomeScreen);
        }


    }


}
