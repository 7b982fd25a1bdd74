// Stand-in of Unity's Component: only the members the game calls; not the engine.
namespace UnityEngine
{
    /// <summary>
    /// A part of a GameObject, reaching its owner and the owner's other parts.
    /// </summary>
    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => this.gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return this.gameObject.GetComponent<T>();
        }
    }
}
