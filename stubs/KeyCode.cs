// Stand-in of Unity's KeyCode: only the keys the game reads; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Keys; Escape is the Android back key.
    /// </summary>
    public enum KeyCode
    {
        None,
        Escape
    }
}
