// Stand-in for Unity's PlayerPrefs: values live in memory and are written as plain JSON to
// persistentDataPath on Save() and on quit, and read back on the next run.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;
        static Store Values => store ??= Read();
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Store Read() => File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();

        /// <summary>
        /// Unity's PlayerPrefs has no such member; here it drops the cached values so that the next
        /// access reads the JSON file again, as a fresh run would.
        /// </summary>
        internal static void Load() => store = null;

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        public static void DeleteAll() => store = new Store();

        public static bool HasKey(string key) => Values.Ints.ContainsKey(key) || Values.Floats.ContainsKey(key) || Values.Strings.ContainsKey(key);

        public static int GetInt(string key, int defaultValue = 0) => Values.Ints.TryGetValue(key, out var v) ? v : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Values.Floats.TryGetValue(key, out var v) ? v : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.Strings.TryGetValue(key, out var v) ? v : defaultValue;

        public static void SetInt(string key, int value) { Remove(key); Values.Ints[key] = value; }
        public static void SetFloat(string key, float value) { Remove(key); Values.Floats[key] = value; }
        public static void SetString(string key, string value) { Remove(key); Values.Strings[key] = value; }

        static void Remove(string key)
        {
            Values.Ints.Remove(key);
            Values.Floats.Remove(key);
            Values.Strings.Remove(key);
        }
    }
}
