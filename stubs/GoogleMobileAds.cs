// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): no ad network is reached. An
// interstitial is loaded by LoadAd, and showing it prints one line.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			Console.WriteLine("ad: interstitial shown (" + adUnitId + ")");
		}
	}
}
