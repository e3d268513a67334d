// Stands in for Unity's engine: scene loading, quitting and PlayerPrefs. There are no scene files, so loading a
// scene only records its index; PlayerPrefs live in a plain text file of key=value lines.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Application {
		public static int loadedLevel;
		// For the host: how many loads the scripts asked for, and whether they asked to quit.
		public static int timesLoaded;
		public static bool quitRequested;

		public static void LoadLevel(int index) {
			loadedLevel = index;
			timesLoaded++;
		}

		public static void Quit() {
			quitRequested = true;
		}
	}

	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";

		public static int GetInt(string key) {
			int value;
			Read().TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value) {
			Dictionary<string, int> saved = Read();
			saved[key] = value;
			File.WriteAllLines(path, saved.Select(pair => pair.Key + "=" + pair.Value));
		}

		static Dictionary<string, int> Read() {
			Dictionary<string, int> saved = new Dictionary<string, int>();
			if (File.Exists(path)) {
				foreach (string line in File.ReadAllLines(path)) {
					int split = line.LastIndexOf('=');
					if (split > 0) saved[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
				}
			}
			return saved;
		}
	}
}
