// A stand-in for the Unity engine's objects and components, which are not rebuilt here: only what
// the scripts in src/ call and what a host needs to drive them. No physics, rendering or messaging.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>Every object that Instantiate made so far, for the host to find and count.</summary>
        public static readonly List<GameObject> instantiated = new List<GameObject>();

        public string name;

        /// <summary>Makes a new GameObject named like the original, at the position; rotation is not kept.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name);
            copy.transform.position = position;
            instantiated.Add(copy);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public GUITexture guiTexture => (GUITexture)GetComponent(typeof(GUITexture));

        public Component GetComponent(Type type) => gameObject.GetComponent(type);
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public Transform transform { get; } = new Transform();
        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Transform
    {
        public Vector3 position { get; set; }
    }

    public class GUITexture : Component
    {
        public Rect pixelInset { get; set; }
        public Color32 color { get; set; }
    }

    public class Collision
    {
    }
}
