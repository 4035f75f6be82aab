/*
 * Declares what an interstitial client provides: create an ad for an ad unit, load a request,
 * report whether it is loaded, then show or destroy it.
 */
using GoogleMobileAds.Api;
using UnityEngine.SocialPlatforms;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);
        void LoadAd(AdRequest request);
        bool IsLoaded();
        void ShowInterstitial();
        void DestroyInterstitial();
    }
}
