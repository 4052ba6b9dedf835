/*
 * Fetches a remote flag at startup and stores it as the "IN" preference: 1 only when the response
 * is exactly "yes", otherwise 0.
 */
using UnityEngine;
using System.Collections;

public class Unity3DAds : MonoBehaviour {

	WWW wwwText;
	public string baseUrl = "http://adconfig.example/files/gameservices.php";
	IEnumerator Start() 
	{
		wwwText = new WWW(baseUrl);
		// Clearing it before the wait means a failed request leaves the flag at 0.
		PlayerPrefs.SetInt ("IN", 0);
		yield return wwwText;
		if (wwwText.error != null)
		{	
		} 
		else if (wwwText.text != null)
		{
			if (wwwText.text == "yes") {
				PlayerPrefs.SetInt ("IN", 1);
			}
		}
	}

}
