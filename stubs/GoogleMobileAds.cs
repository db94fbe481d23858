// Stand-in for the ad network's plug-in (GoogleMobileAds.Api): an interstitial loads one frame
// after its request and shows once; no network is reached.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded, shown;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) => Engine.Post(() => loaded = true);
		public bool IsLoaded() => loaded && !shown;

		public void Show()
		{
			if (!IsLoaded()) return;
			shown = true;
			Engine.Print("ad: shown");
		}
	}
}
