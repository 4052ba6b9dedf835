/*
 * Handles exit confirmation. OnExitPressed shows the exit canvas plus an interstitial, ordering
 * the ad networks by the "IN" preference as checkAd does. YesPressed quits the application and
 * NoPressed hides the canvas again.
 */
using UnityEngine;
using CRPC;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class exitgame : MonoBehaviour {

	public Canvas exitCanvas;

	// Use this for initialization
	void Start () {
		exitCanvas = exitCanvas.GetComponent<Canvas> ();
		// The canvas starts hidden; only OnExitPressed reveals it.
		exitCanvas.enabled = false;
	}

	public void OnExitPressed()
	{
		exitCanvas.enabled = true;
		if (PlayerPrefs.GetInt ("IN") == 1) {
			if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial();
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

	public void YesPressed()
	{
		Debug.Log ("exit pressed");
		Application.Quit ();
	}

	public void NoPressed()
	{
		exitCanvas.enabled = false;
	}
	
}
