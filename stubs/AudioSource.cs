// Stand-in of Unity's AudioSource: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Plays no sound: writes the name of the clip it is asked to play.
    /// </summary>
    public class AudioSource : MonoBehaviour
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Debug.Log("AudioSource.PlayClipAtPoint(" + clip.name + ")");
        }
    }
}
