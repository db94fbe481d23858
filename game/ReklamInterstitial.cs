/*
 * Loads an interstitial ad on start and shows it as soon as it is loaded.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class ReklamInterstitial : MonoBehaviour {

	private InterstitialAd reklamObjesi;


	// Use this for initialization
	void Start () {
		reklamObjesi = new InterstitialAd ("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		AdRequest istek = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd (istek);
		StartCoroutine (ReklamiGoster ());
	}

	IEnumerator ReklamiGoster(){
		// Checked once per frame; the ad is shown only after loading succeeds.
		while (!reklamObjesi.IsLoaded()) {
			yield return null;
		}
		reklamObjesi.Show ();
	}
}
