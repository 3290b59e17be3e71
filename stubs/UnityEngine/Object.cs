// Stands in for Unity's engine: objects, game objects and their components, as the project's scripts use them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Base of every engine object; tests false once destroyed.
    /// </summary>
    public class Object
    {
        private bool m_Destroyed;

        public string name { get; set; }

        public static implicit operator bool(Object exists)
        {
            return (object)exists != null && !exists.m_Destroyed;
        }

        /// <summary>
        /// Destroys the object at once; a game object takes its components with it.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.m_Destroyed = true;
            if (obj is GameObject go)
            {
                foreach (Component component in go.components)
                {
                    component.m_Destroyed = true;
                }
            }
        }
    }

    /// <summary>
    /// A named, layered, activatable holder of components, always with one Transform.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
        }

        public Transform transform { get; private set; }

        public int layer { get; set; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        private Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        /// <summary>
        /// Adds the components that [RequireComponent] asks for first; a Transform subclass replaces the Transform.
        /// </summary>
        private Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type required in require.types)
                {
                    if (GetComponent(required) == null)
                    {
                        AddComponent(required);
                    }
                }
            }

            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            if (component is Transform newTransform)
            {
                components.Remove(transform);
                transform = newTransform;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Frame.behaviours.Add(behaviour);
            }
            return component;
        }
    }

    /// <summary>
    /// A part of a game object.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    /// <summary>
    /// A script; the frame calls its Start once, then its Update, by name.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    /// <summary>
    /// Place in the hierarchy: a parent and children.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Moves the transform under parent; the stand-in keeps local values either way.
        /// </summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (this.parent != null)
            {
                this.parent.children.Remove(this);
            }
            this.parent = parent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }
    }

    /// <summary>
    /// A UI transform: anchored at its parent's pivot, with its own pivot at its centre.
    /// </summary>
    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }

        public Vector2 sizeDelta { get; set; }

        public Rect rect
        {
            get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); }
        }
    }

    /// <summary>
    /// The camera a UI event was seen through; the stand-in's overlay canvas has none.
    /// </summary>
    public class Camera : Component
    {
    }

    public static class RectTransformUtility
    {
        /// <summary>
        /// Screen space is the overlay canvas's: a rect's origin lies at the sum of its and its parents' anchored positions.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = screenPoint;
            for (Transform t = rect; t != null; t = t.parent)
            {
                if (t is RectTransform rectTransform)
                {
                    localPoint = localPoint - rectTransform.anchoredPosition;
                }
            }
            return true;
        }
    }
}
