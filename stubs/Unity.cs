// Stand-ins for the Unity engine and the AppLovin, Unity Ads and OneSignal SDKs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		List<Component> components = new List<Component> ();
		public float time;

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				IEnumerator routine = method == null ? null : method.Invoke (component, null) as IEnumerator;
				// Methods returning IEnumerator run to their end at once here, with each yield
				// passed over without waiting, unlike Unity coroutines.
				while (routine != null && routine.MoveNext ()) {
				}
			}
		}

		public void Advance (float seconds) {
			time += seconds;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ()) {
				for (; behaviour.invoked != null && behaviour.due <= time; behaviour.due += behaviour.repeatRate) {
					SendMessage (behaviour.invoked);
				}
			}
		}
	}

	public class Component {
		public GameObject gameObject;
		public Component transform { get { return this; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		/// <summary>
		/// Does nothing here; Unity keeps the target alive across scene loads.
		/// </summary>
		public void DontDestroyOnLoad (GameObject target) {
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class Canvas : Behaviour {
	}

	public class AudioSource : Behaviour {
		public void Play () {
			Console.WriteLine ("sound played");
		}
	}

	public class MonoBehaviour : Behaviour {
		internal string invoked;
		internal float due, repeatRate;

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			invoked = methodName;
			due = gameObject.time + time;
			this.repeatRate = repeatRate;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static int GetInt (string key) {
			return values.GetValueOrDefault (key);
		}
	}

	public class WWW {
		public string text, error;

		public WWW (string url) {
			try {
				// Downloads synchronously in the constructor here, whereas Unity's WWW fetches in
				// the background and fills text once it is done.
				text = new System.Net.WebClient ().DownloadString (url);
			} catch (Exception e) {
				error = e.Message;
			}
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Application {
		public const string persistentDataPath = ".";
		public static event Action quitting;

		public static void Quit () {
			if (quitting != null) {
				quitting ();
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Button {
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool ready = true;

		public static bool IsReady () {
			return ready;
		}

		public static void Show () {
			Console.WriteLine ("Unity Ads: ad shown");
		}
	}
}

namespace OneSignalPush.MiniJSON {
}

public static class AppLovin {
	static bool preloaded;

	public static void InitializeSdk () {
	}

	public static void PreloadInterstitial () {
		preloaded = true;
	}

	public static bool HasPreloadedInterstitial () {
		return preloaded;
	}

	public static void ShowInterstitial () {
		Console.WriteLine ("AppLovin: interstitial shown");
		preloaded = false;
	}
}
