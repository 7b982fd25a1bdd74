// Stand-in of Unity's GameObject: only the members the game calls; not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A named object with an active flag, its transform and the components added to it.
    /// </summary>
    public class GameObject
    {
        public string name;
        private bool active = true;
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            this.transform = this.AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public bool activeSelf => this.active;

        public void SetActive(bool value)
        {
            this.active = value;
        }

        /// <summary>
        /// A behaviour added here gets Awake and Start at the next frame, as one loaded with a scene.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            this.components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                EngineLoop.added.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)this.components.Find(component => component is T);
        }
    }
}
