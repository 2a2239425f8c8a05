// Stand-in for Unity (not Unity itself): time, input, logging, PlayerPrefs kept in a file, Resources,
// Application and the yield instructions, with Unity's semantics for the members the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string name;
        internal bool done, endOfFrame;
        internal int resumeFrame, endFrame;
        internal double resumeTime;
        internal Coroutine waitFor;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public class AsyncOperation : YieldInstruction
    {
        internal string scene;
        internal int startFrame;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
        public bool allowSceneActivation = true;
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Time
    {
        /// <summary>Fixed: 50 frames a second.</summary>
        public static float deltaTime { get { return Engine.DeltaTime; } }
        public static float time { get; internal set; }
    }

    public static class Input
    {
        public static bool GetKeyUp(KeyCode key) { return Engine.keysUp.Contains(key); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Print("log", message?.ToString() ?? "Null"); }
        /// <summary>
        /// Unity logs a warning under its own log type with the bare message. This stub prints it
        /// under the same "log" tag as Log and marks it only with the "Warning: " text prefix.
        /// </summary>
        public static void LogWarning(object message) { Engine.Print("log", "Warning: " + message); }

        /// <summary>Editor drawing: nothing is drawn.</summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    /// <summary>Editor drawing: nothing is drawn.</summary>
    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawSphere(Vector3 center, float radius) { }
    }

    /// <summary>Kept in PlayerPrefs.json in Application.persistentDataPath: read at first use, written by Save and at quit.</summary>
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Store Data
        {
            get
            {
                if (store == null)
                {
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
                }
                return store;
            }
        }

        internal static void Unload() { store = null; }

        internal static object Lookup(string key)
        {
            if (Data.ints.TryGetValue(key, out int i)) return i;
            if (Data.floats.TryGetValue(key, out float f)) return f;
            if (Data.strings.TryGetValue(key, out string s)) return s;
            return null;
        }

        public static int GetInt(string key) { return Data.ints.TryGetValue(key, out int v) ? v : 0; }
        public static float GetFloat(string key) { return Data.floats.TryGetValue(key, out float v) ? v : 0f; }
        public static string GetString(string key) { return Data.strings.TryGetValue(key, out string v) ? v : ""; }

        public static void SetInt(string key, int value) { DeleteKey(key); Data.ints[key] = value; }
        public static void SetFloat(string key, float value) { DeleteKey(key); Data.floats[key] = value; }
        public static void SetString(string key, string value) { DeleteKey(key); Data.strings[key] = value ?? ""; }

        public static void DeleteKey(string key)
        {
            Data.ints.Remove(key);
            Data.floats.Remove(key);
            Data.strings.Remove(key);
        }

        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Data)); }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            return Engine.resources.TryGetValue(path, out Object found) ? found as T : null;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var found = new List<T>();
            foreach (var pair in Engine.resources)
            {
                if (pair.Key.StartsWith(path + "/") && pair.Value is T t) found.Add(t);
            }
            return found.ToArray();
        }

        /// <summary>
        /// This does nothing in this stub. Unity unloads assets that nothing references any more,
        /// and it returns an AsyncOperation rather than void.
        /// </summary>
        public static void UnloadUnusedAssets() { }
    }

    public static class Application
    {
        /// <summary>
        /// This is only stored in this stub, whose frame timing does not read it. In Unity it sets
        /// the frame rate the player aims for.
        /// </summary>
        public static int targetFrameRate { get; set; }

        /// <summary>The folder named by PERSISTENT_DATA_PATH, else ./save; created if missing.</summary>
        public static string persistentDataPath
        {
            get
            {
                string named = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                string path = Path.GetFullPath(string.IsNullOrEmpty(named) ? "save" : named);
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>The scene replaces the loaded one at the end of the first frame after this one in which allowSceneActivation holds.</summary>
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            var op = new AsyncOperation { scene = levelName, startFrame = Engine.FrameCount };
            Engine.loads.Add(op);
            return op;
        }

        /// <summary>
        /// In this stub the address is only printed, while Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { Engine.Print("url", url); }

        public static void Quit()
        {
            PlayerPrefs.Save();
            Engine.Print("app", "quit");
            Engine.QuitRequested = true;
        }
    }
}
