// Stand-in of Unity's Debug: only the members the game calls; not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Writes log lines to the console.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
