// Stand-in for the Unity engine (UnityEngine): time, coroutines, PlayerPrefs (in memory),
// Application, Debug, Input, Screen and GUI. Not Unity: only the members the game's scripts call.
// The host's side (keys, tilt, the level loaded, the last draw) is on StandIn.Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get { return Engine.deltaTime; } }
        public static float time { get { return (float)Engine.time; } }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal double resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

        /// <summary>Runs to the next yield; false once the routine has ended.</summary>
        internal bool Advance()
        {
            if (!routine.MoveNext()) return false;
            // Anything but WaitForSeconds resumes the next frame, unlike Unity, where yielding a
            // Coroutine waits for it to end.
            resumeAt = routine.Current is WaitForSeconds wait ? Engine.time + wait.seconds : Engine.time;
            return true;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory and Save does nothing, unlike Unity, which keeps them on disk
        /// between runs.
        /// </summary>
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static T Get<T>(string key, T defaultValue)
        {
            return values.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }
        public static void Save() { }
    }

    public static class Application
    {
        /// <summary>Records the level; what DontDestroyOnLoad did not keep goes at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            Engine.LoadedLevel = name;
            Engine.levelPending = true;
        }

        /// <summary>
        /// The index becomes the level's name as text, unlike Unity, which loads the scene at that
        /// build index.
        /// </summary>
        public static void LoadLevel(int index) { LoadLevel(index.ToString()); }

        public static void Quit() { Engine.QuitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }

    public static class Input
    {
        public static bool multiTouchEnabled;
        public static Vector3 acceleration { get { return Engine.Acceleration; } }
        public static bool GetKey(KeyCode key) { return Engine.keysHeld.Contains(key); }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static class GUI
    {
        public static Color color = Color.white;
        public static int depth;

        public static void DrawTexture(Rect position, Texture image)
        {
            Engine.LastDraw = new Engine.Draw { position = position, image = image, color = color, depth = depth };
        }
    }
}
