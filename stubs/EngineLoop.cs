// Stand-in of the engine's frame loop, not a Unity API: the host (the example, the tests) loads a scene and runs each frame.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Plays one frame as the engine would: Awake then Start on behaviours added since the last frame,
    /// Update on those whose GameObject is active, then one step of each running coroutine.
    /// </summary>
    public static class EngineLoop
    {
        internal static List<MonoBehaviour> added = new List<MonoBehaviour>();
        internal static List<IEnumerator> routines = new List<IEnumerator>();
        internal static KeyCode released = KeyCode.None;
        private static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

        public static bool busy => EngineLoop.routines.Count > 0;

        /// <summary>
        /// Drops every behaviour and coroutine, as loading another scene would.
        /// </summary>
        public static void Clear()
        {
            EngineLoop.added.Clear();
            EngineLoop.behaviours.Clear();
            EngineLoop.routines.Clear();
        }

        /// <summary>
        /// Runs one frame in which the given key is released.
        /// </summary>
        public static void Run(KeyCode releasedKey)
        {
            EngineLoop.released = releasedKey;
            List<MonoBehaviour> fresh = new List<MonoBehaviour>(EngineLoop.added);
            EngineLoop.added.Clear();
            fresh.ForEach(behaviour => EngineLoop.Call(behaviour, "Awake"));
            fresh.ForEach(behaviour => EngineLoop.Call(behaviour, "Start"));
            EngineLoop.behaviours.AddRange(fresh);
            foreach (MonoBehaviour behaviour in EngineLoop.behaviours.ToArray())
            {
                if (behaviour.gameObject.activeSelf)
                {
                    EngineLoop.Call(behaviour, "Update");
                }
            }
            foreach (IEnumerator routine in EngineLoop.routines.ToArray())
            {
                if (!routine.MoveNext())
                {
                    EngineLoop.routines.Remove(routine);
                }
            }
            EngineLoop.released = KeyCode.None;
        }

        private static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(behaviour, null);
        }
    }
}
