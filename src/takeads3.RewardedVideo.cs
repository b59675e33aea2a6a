/*
 * Preloads a home-screen rewarded video once, when the component starts.
 */
using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;
public partial class takeads3 : MonoBehaviour
{
    private void Start()
    {
        Chartboost.cacheRewardedVideo(CBLocation.HomeScreen);

    }
}
