// Stand-in of Unity's Transform: only the members the game calls; not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Local pose and place in the hierarchy; children are found by their GameObject's name.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 localPosition = Vector3.zero;
        public Vector3 localScale = Vector3.one;
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get
            {
                return this.parentTransform;
            }
            set
            {
                this.parentTransform?.children.Remove(this);
                this.parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Transform FindChild(string name)
        {
            return this.children.Find(child => child.gameObject.name == name);
        }
    }
}
