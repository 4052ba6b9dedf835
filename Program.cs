/*
 * Builds a headless scene of the ad, exit-dialog and daily-reward components on four game objects
 * and drives it from console lines. After every line, known or not, it prints whether the menu,
 * reward and exit canvases are enabled. Input ends at end of stream or when Application.quitting
 * fires.
 */
using System;
using UnityEngine;

public static class Program {

	public static void Main (string[] args) {
		GameObject ads = new GameObject (), exitCanvas = new GameObject (), reward = new GameObject (), menu = new GameObject ();
		GameObject[] objects = { ads, exitCanvas, reward, menu };
		Unity3DAds unity3DAds = ads.AddComponent<Unity3DAds> ();
		if (args.Length > 0) {
			unity3DAds.baseUrl = args[0];
		}
		ads.AddComponent<checkAd> ();
		ads.AddComponent<oneSignal> ();
		exitgame exit = ads.AddComponent<exitgame> ();
		exit.exitCanvas = exitCanvas.AddComponent<Canvas> ();
		Canvas rewardCanvas = reward.AddComponent<Canvas> ();
		reward.AddComponent<AudioSource> ();
		DailyRewards dailyRewards = reward.AddComponent<DailyRewards> ();
		dailyRewards.menuCanvas = menu.AddComponent<Canvas> ();
		// All Awake calls go out before any Start, so each Start finds every component already
		// awake.
		foreach (string message in new string[] { "Awake", "Start" }) {
			foreach (GameObject gameObject in objects) {
				gameObject.SendMessage (message);
			}
		}
		bool quit = false;
		Action onQuit = delegate { quit = true; };
		Application.quitting += onQuit;
		string line;
		while (!quit && (line = Console.ReadLine ()) != null) {
			if (line == "okay") {
				dailyRewards.okayPressed ();
			} else if (line == "exit") {
				exit.OnExitPressed ();
			} else if (line == "yes") {
				exit.YesPressed ();
			} else if (line == "no") {
				exit.NoPressed ();
			} else if (line.StartsWith ("wait ")) {
				foreach (GameObject gameObject in objects) {
					// A line such as wait 30 moves every object's clock on by 30 seconds and fires
					// the repeating invokes that fall due.
					gameObject.Advance (float.Parse (line.Substring (5)));
				}
			}
			Console.WriteLine ("menu " + dailyRewards.menuCanvas.enabled + ", reward " + rewardCanvas.enabled + ", exit dialog " + exit.exitCanvas.enabled);
		}
		// The event is static and Main can run many times in one process, so the handler is
		// removed to keep earlier runs from reacting.
		Application.quitting -= onQuit;
	}
}
