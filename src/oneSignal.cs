/*
 * Empty component; its notification handler receives a message, extra data and an active flag but
 * does nothing with them.
 */
using UnityEngine;
using OneSignalPush.MiniJSON;
using System.Collections.Generic;

public class oneSignal : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	static void HandleNotification(string message, Dictionary<string, object> additionalData, bool isActive) {
	}
}
