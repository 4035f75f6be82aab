using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Sits beside Gameplay: requests the interstitial at start and shows it on the screen changes.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {

	private InterstitialAd interstitial;

	public void RequestInterstitial()
	{
		interstitial = new InterstitialAd("YOUR_AD_UNIT_ID");
		interstitial.LoadAd(createAdRequest());
	}

	public AdRequest createAdRequest()
	{
		return new AdRequest();
	}

	public void ShowInterstitial()
	{
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		} else {
			Debug.Log("Interstitial is not ready yet");
		}
	}
}
