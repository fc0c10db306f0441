// Stand-in for the Unity engine, which is not available here: game objects hold components, and an
// Animator keeps the one state that it plays.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
    public class Object : Il2CppObjectBase
    {
        public Object()
        {
        }

        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Component : Object
    {
        public Component()
        {
        }

        public Component(IntPtr pointer)
            : base(pointer)
        {
        }

        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public MonoBehaviour()
        {
        }

        public MonoBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class Transform : Component
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();

        /// <summary>
        /// Unity adds a Transform to every new game object; this stub adds none, so
        /// GetComponent&lt;Transform&gt;() gives null.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            _components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in _components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Animator : Component
    {
        private string _stateName;

        public float speed { get; set; } = 1;

        public void Play(string stateName)
        {
            // Takes effect at once, unlike Unity, where the state changes at the Animator's next
            // update.
            _stateName = stateName;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(_stateName);
    }

    public struct AnimatorStateInfo
    {
        private readonly string _stateName;

        internal AnimatorStateInfo(string stateName)
        {
            _stateName = stateName;
        }

        public bool IsName(string name) => _stateName != null && _stateName == name;
    }
}
