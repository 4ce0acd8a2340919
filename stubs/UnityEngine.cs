// A plain stand-in for Unity, the scripts' host: only the members used here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class Sprite { public string name; }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new();
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : MonoBehaviour, new() { components.Add(new T()); return (T)components[^1]; }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> prefs = new();
        public static void SetString(string key, string value) => prefs[key] = value;
        public static string GetString(string key) => prefs.GetValueOrDefault(key, "");
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static readonly List<string> openedURLs = new();
        public static bool quit;
        public static void OpenURL(string url) => openedURLs.Add(url);
        /// <summary>
        /// Quit only sets a flag here, while Unity closes the player.
        /// </summary>
        public static void Quit() => quit = true;
        /// <summary>
        /// LoadLevel only records the name and restarts the level clock, while Unity loads the
        /// scene.
        /// </summary>
        public static void LoadLevel(string name) { loadedLevelName = name; Time.levelLoaded = DateTime.Now; }
    }

    public static class Time
    {
        internal static DateTime levelLoaded = DateTime.Now;
        public static float timeScale = 1;
        public static float timeSinceLevelLoad => (float)(DateTime.Now - levelLoaded).TotalSeconds;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }
}
