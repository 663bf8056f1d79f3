// Stands in for the Unity engine, with only what Timer.cs and Player.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName) => GetType()
            .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(this, null);
    }

    public class GameObject
    {
        static readonly Dictionary<string, GameObject> named = new();
        object component;
        public bool activeSelf = true;
        public GameObject(string name) => named[name] = this;
        public static GameObject Find(string name) => named.GetValueOrDefault(name);
        /// <summary>
        /// A GameObject here holds one component, so AddComponent replaces the last one, unlike
        /// Unity, which keeps them all.
        /// </summary>
        public T AddComponent<T>() where T : new() => (T)(component = new T());
        public T GetComponent<T>() => (T)component;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class AudioClip { public string name; }

    public class AudioSource
    {
        public AudioClip clip;
        public void Play() => Console.WriteLine("Play " + clip?.name);
    }

    public static class Random
    {
        public static int Range(int min, int max) => max > min ? System.Random.Shared.Next(min, max) : min;
    }

    /// <summary>
    /// This is writable here, unlike Unity, where deltaTime is read-only.
    /// </summary>
    public static class Time { public static float deltaTime; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class Handheld { public static void Vibrate() => Console.WriteLine("Vibrate"); }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class InputField { public string text; }

    public class Dropdown { public int value; }
}
