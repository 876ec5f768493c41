// Stands in for the Unity engine's PlayerPrefs, which runs only inside Unity.
// Keeps the values in memory; Save() writes them to playerprefs.txt in the working directory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string file = "playerprefs.txt";
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        static PlayerPrefs()
        {
            if (!File.Exists(file))
            {
                return;
            }
            foreach (var line in File.ReadAllLines(file))
            {
                var p = line.Split('\t', 3);
                prefs[p[1]] = p[0] switch
                {
                    "Int32" => int.Parse(p[2], CultureInfo.InvariantCulture),
                    "Single" => float.Parse(p[2], CultureInfo.InvariantCulture),
                    _ => p[2]
                };
            }
        }

        public static void DeleteAll()
        {
            prefs.Clear();
        }

        public static void DeleteKey(string key)
        {
            prefs.Remove(key);
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return prefs.GetValueOrDefault(key) is float v ? v : defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return prefs.GetValueOrDefault(key) is int v ? v : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return prefs.GetValueOrDefault(key) is string v ? v : defaultValue;
        }

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }

        /// <summary>
        /// Unlike Unity, which also writes preferences to disk when the application quits, this
        /// stub writes only when Save is called, so values set without a later Save are lost at
        /// exit.
        /// </summary>
        public static void Save()
        {
            var lines = new List<string>();
            foreach (var p in prefs)
            {
                lines.Add(p.Value.GetType().Name + "\t" + p.Key + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(file, lines);
        }

        public static void SetFloat(string key, float value)
        {
            prefs[key] = value;
        }

        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
        }

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }
    }
}
