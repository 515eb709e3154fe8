// A plain stand-in for the Unity engine's application data: a folder for saved data and PlayerPrefs,
// ints kept in a plain text file in that folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

    public static class Application {
        /// <summary>
        /// ~/.config/unity3d/game, or the folder that PERSISTENT_DATA_PATH names.
        /// </summary>
        public static string persistentDataPath {
            get {
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "game");
                return path;
            }
        }
    }

    public static class PlayerPrefs {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static string loadedFrom;

        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        /// <summary>
        /// Reads the file again whenever the data folder has changed.
        /// </summary>
        static Dictionary<string, int> Ints() {
            if (loadedFrom != FilePath) {
                loadedFrom = FilePath;
                ints.Clear();
                if (File.Exists(loadedFrom))
                    foreach (string line in File.ReadAllLines(loadedFrom)) {
                        int eq = line.LastIndexOf('=');
                        if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int value)) ints[line.Substring(0, eq)] = value;
                    }
            }
            return ints;
        }

        public static int GetInt(string key) => Ints().TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) {
            Ints()[key] = value;
        }

        public static void Save() {
            Directory.CreateDirectory(Application.persistentDataPath);
            var lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in Ints()) lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(FilePath, lines);
        }
    }
}
