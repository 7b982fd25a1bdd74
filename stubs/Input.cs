// Stand-in of Unity's Input: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Reads the key that the host released for the frame EngineLoop runs.
    /// </summary>
    public static class Input
    {
        public static bool GetKeyUp(KeyCode key)
        {
            return key == EngineLoop.released;
        }
    }
}
