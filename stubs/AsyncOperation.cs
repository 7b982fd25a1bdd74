// Stand-in of Unity's AsyncOperation: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// A scene load, always finished: no scene is loaded.
    /// </summary>
    public class AsyncOperation
    {
    }
}
