// Stand-in of Unity's MonoBehaviour: only the members the game calls; not the engine.
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// A scripted component; EngineLoop calls its Awake, Start and Update and steps its coroutines.
    /// </summary>
    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the routine to its first yield at once, as Unity does; EngineLoop resumes it once a frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                EngineLoop.routines.Add(routine);
            }
        }
    }
}
