/*
 * Persists across scenes and shows an interstitial every 90 seconds after a 30-second delay. The
 * "IN" preference picks the first network: AppLovin when it is 1, Unity Ads otherwise, with the
 * other as fallback.
 */
using UnityEngine;
using CRPC;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class checkAd : MonoBehaviour {
	
	void Awake(){
		DontDestroyOnLoad (transform.gameObject);
	}
	
	void Start () {
		AppLovin.InitializeSdk ();
		AppLovin.PreloadInterstitial ();
		InvokeRepeating("showads",30,90);
	}
	
	void showads()
	{
		if (PlayerPrefs.GetInt("IN") == 1) {
			if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial();
				// Preloading again right away gives the next showing an ad ready.
				AppLovin.PreloadInterstitial();
			} else if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			}
		} else {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			} else if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial();
				AppLovin.PreloadInterstitial();
			}
		}

	}

}
