/*
 * Keeps one shared ConfigSaver holding the cash total, created on the first LoadIfNotExists and
 * filled from config.xml when that file exists; SaveConfig writes the total back as plain number
 * text.
 */
using System.IO;
using UnityEngine;

namespace CRPC {
	public class ConfigSaver {

		public static ConfigSaver CONFIG_SAVER;
		static string path = Application.persistentDataPath + "/config.xml";
		public Parameters parameters = new Parameters ();

		public class Parameters {
			public int actualTotalCash;
		}

		public static void LoadIfNotExists () {
			if (CONFIG_SAVER == null) {
				CONFIG_SAVER = new ConfigSaver ();
				if (File.Exists (path)) {
					CONFIG_SAVER.parameters.actualTotalCash = int.Parse (File.ReadAllText (path));
				}
			}
		}

		public void SaveConfig () {
			File.WriteAllText (path, parameters.actualTotalCash.ToString ());
		}
	}
}
