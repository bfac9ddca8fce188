// Stand-in for Unity's PlayerPrefs (UnityEngine), which cannot run here: the saved values, kept in
// one plain JSON file, its path from the environment variable PLAYERPREFS, else playerprefs.txt in
// the working folder, so that a second start finds the first one's progress.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> saved;

        static string path => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";

        static Dictionary<string, object> values
        {
            get
            {
                if (saved == null)
                {
                    saved = new Dictionary<string, object>();
                    if (File.Exists(path))
                        foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)))
                            saved[pair.Key] = pair.Value.ValueKind == JsonValueKind.Number ? pair.Value.GetInt32() : pair.Value.GetString();
                }
                return saved;
            }
        }

        /// <summary>
        /// Every change calls this, so the whole file is rewritten each time, unlike Unity, which
        /// writes preferences to disk only on PlayerPrefs.Save or when the application quits.
        /// </summary>
        static void save() =>
            File.WriteAllText(path, JsonSerializer.Serialize(values, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, WriteIndented = true }));

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out object value) && value is int i ? i : defaultValue;
        public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out object value) && value is string s ? s : defaultValue;
        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            save();
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
            save();
        }

        public static void DeleteKey(string key)
        {
            values.Remove(key);
            save();
        }

        public static void DeleteAll()
        {
            values.Clear();
            save();
        }
    }
}
