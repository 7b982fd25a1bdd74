// Stand-in of Unity's Time: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Every frame of EngineLoop lasts the same fixed time.
    /// </summary>
    public static class Time
    {
        public static float deltaTime => 0.05f;
    }
}
