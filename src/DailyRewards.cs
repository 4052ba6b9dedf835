/*
 * Grants the daily reward. When Okay is pressed it swaps the reward canvas for the menu canvas,
 * plays a sound, adds 1000 cash to the saved config and shows an interstitial ad. AppLovin is
 * tried first, with Unity Ads as the fallback.
 */
using UnityEngine;
using CRPC;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class DailyRewards : MonoBehaviour {

	public Canvas menuCanvas;
	private Canvas rewardCanvas;
	public Button okayButton;

	void Awake(){
		DontDestroyOnLoad (transform.gameObject);
	}

	void Start () {
		AppLovin.InitializeSdk ();
		AppLovin.PreloadInterstitial ();

		// The menu stays hidden until okayPressed reveals it.
		menuCanvas = menuCanvas.GetComponent<Canvas> ();
		menuCanvas.enabled = false;

		rewardCanvas = GetComponent<Canvas> ();  
	}

	public void okayPressed()
	{    
		menuCanvas.enabled = true;
		rewardCanvas.enabled = false;


		GetComponent<AudioSource>().Play();

		// Loading first makes the 1000 add to the saved total rather than to an unloaded config.
		ConfigSaver.LoadIfNotExists();
		ConfigSaver.CONFIG_SAVER.parameters.actualTotalCash += 1000;
		ConfigSaver.CONFIG_SAVER.SaveConfig();


		if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.PreloadInterstitial();
		} else if (Advertisement.IsReady()) {
			Advertisement.Show();
		}
	}

}
