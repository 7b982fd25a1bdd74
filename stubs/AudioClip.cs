// Stand-in of Unity's AudioClip: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// A sound, known by its name alone.
    /// </summary>
    public class AudioClip
    {
        public string name;
    }
}
