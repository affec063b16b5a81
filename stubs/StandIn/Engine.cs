// The host's part of the Unity stand-in; not Unity API. Steps frames as Unity would (Start once
// before a script's first Update, then Update, due coroutines, OnGUI, and at the end of the frame
// a pending level load), resets the engine to empty, and holds what the host sets or reads:
// keys, tilt, the level loaded, a quit request and the last GUI draw.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace StandIn
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        internal static double time;
        internal static float deltaTime;
        internal static bool levelPending;

        public struct Draw
        {
            public Rect position;
            public Texture image;
            public Color color;
            public int depth;
        }

        public static string LoadedLevel { get; internal set; }
        public static bool QuitRequested { get; internal set; }
        public static Draw? LastDraw { get; internal set; }
        public static Vector3 Acceleration { get; set; }

        public static void SetKey(KeyCode key, bool held)
        {
            if (held) keysHeld.Add(key); else keysHeld.Remove(key);
        }

        /// <summary>A GameObject outside the scene, as a prefab is: Find does not see it and nothing runs on it.</summary>
        public static GameObject Prefab(string name) { return new GameObject(name, false); }

        public static void Reset()
        {
            foreach (GameObject o in objects.ToList()) o.DestroyTree();
            coroutines.Clear();
            keysHeld.Clear();
            PlayerPrefs.DeleteAll();
            time = 0;
            deltaTime = 0;
            levelPending = false;
            LoadedLevel = null;
            QuitRequested = false;
            LastDraw = null;
            Acceleration = new Vector3();
            GUI.color = Color.white;
            GUI.depth = 0;
            Input.multiTouchEnabled = false;
        }

        static IEnumerable<MonoBehaviour> Running()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>())
                .Where(s => s.enabled).ToList();
        }

        /// <summary>Steps one frame of the given length.</summary>
        public static void Step(float seconds)
        {
            time += seconds;
            deltaTime = seconds;
            foreach (MonoBehaviour script in Running().Where(s => !s.started))
            {
                if (!script) continue;
                script.started = true;
                script.Call("Start", null);
            }
            foreach (MonoBehaviour script in Running().Where(s => s.started))
                if (script && script.enabled) script.Call("Update", null);
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (!coroutine.owner || !coroutine.owner.gameObject.activeInHierarchy) coroutines.Remove(coroutine);
                else if (coroutine.resumeAt <= time + 1e-6 && !coroutine.Advance()) coroutines.Remove(coroutine);
            }
            foreach (MonoBehaviour script in Running().Where(s => s.started))
                if (script) script.Call("OnGUI", null);
            if (levelPending)
            {
                levelPending = false;
                foreach (GameObject o in objects.Where(o => o.transform.parent == null && !o.keptOnLoad).ToList())
                    o.DestroyTree();
                coroutines.RemoveAll(c => !c.owner);
            }
        }

        /// <summary>Steps frames of the given length until the given time has passed.</summary>
        public static void Run(float seconds, float frame = 0.25f)
        {
            for (double end = time + seconds - 1e-6; time < end;) Step(frame);
        }
    }
}
