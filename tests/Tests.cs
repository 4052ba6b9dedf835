/*
 * Runs Program.Main end to end with scripted console input and a reply file reached through a file
 * URL, then compares the captured output; the tests share the console, that file and
 * Advertisement.ready.
 */
using System;
using System.IO;
using CRPC;
using UnityEngine.Advertisements;
using Xunit;

public class Tests {

	const string Playing = "menu False, reward True, exit dialog False\n", AppLovinShown = "AppLovin: interstitial shown\n";

	static string Run (string reply, string input) {
		File.WriteAllText ("reply", reply);
		StringWriter output = new StringWriter ();
		Console.SetIn (new StringReader (input));
		Console.SetOut (output);
		Program.Main (new string[] { "file://" + Path.GetFullPath ("reply") });
		return output.ToString ();
	}

	[Fact]
	public void Okay () {
		ConfigSaver.LoadIfNotExists ();
		int cash = ConfigSaver.CONFIG_SAVER.parameters.actualTotalCash;
		Assert.Equal ("sound played\n" + AppLovinShown + "menu True, reward False, exit dialog False\n", Run ("no", "okay\n"));
		ConfigSaver.CONFIG_SAVER = null;
		ConfigSaver.LoadIfNotExists ();
		// Pressing okay must add 1000 to the saved cash; clearing the singleton forces a fresh
		// read of config.xml.
		Assert.Equal (cash + 1000, ConfigSaver.CONFIG_SAVER.parameters.actualTotalCash);
	}

	[Fact]
	public void Timer () {
		string waits = "wait 29\nwait 1\nwait 90\n";
		// A reply of yes leads to AppLovin and yesno leads to Unity Ads; no ad shows after 29
		// seconds, one shows at 30, and one more shows by 120.
		Assert.Equal (Playing + AppLovinShown + Playing + AppLovinShown + Playing, Run ("yes", waits));
		Assert.Equal (Playing + "Unity Ads: ad shown\n" + Playing + "Unity Ads: ad shown\n" + Playing, Run ("yesno", waits));
	}

	[Fact]
	public void FallbackPreloadsAgain () {
		Advertisement.ready = false;
		string shown = AppLovinShown + "menu False, reward True, exit dialog True\n";
		string output = Run ("no", "exit\nwait 30\nwait 90\n");
		Advertisement.ready = true;
		Assert.Equal (shown + shown + shown, output);
	}

	[Fact]
	public void ExitDialog () {
		// No output line follows for okay, because yes ends the input loop.
		Assert.Equal ("Unity Ads: ad shown\nmenu False, reward True, exit dialog True\n" + Playing + "exit pressed\n" + Playing, Run ("no", "exit\nno\nyes\nokay\n"));
	}
}
