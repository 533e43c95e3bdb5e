// Stand-in for the Unity engine: only the members the game's scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public struct Vector3 { public float x; }

    public class Transform { public Vector3 localPosition; }

    public class GameObject
    {
        static Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
        public string name;
        public Transform transform = new Transform();

        public GameObject(string name) { this.name = name; made[name] = this; }

        public static GameObject Find(string name) { return made.GetValueOrDefault(name); }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            // Start runs at once inside AddComponent here, whereas Unity calls it later, before
            // the component's first frame update.
            typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static void DeleteAll() { ints.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        public static string loadedLevelName;
        /// <summary>
        /// Only records the name; Unity loads the scene.
        /// </summary>
        public static void LoadLevel(string name) { loadedLevelName = name; Console.WriteLine("Loaded level " + name); }
        public static void OpenURL(string url) { Console.WriteLine("Opened " + url); }
    }
}
