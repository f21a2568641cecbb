// Stands in for the Unity engine so that the game's scripts build and run outside it: only the
// members that the scripts and the example call. There is no renderer and no sound device.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Calls the engine message (Awake, OnEnable) that the script declares, if it does.
        /// </summary>
        internal void SendMessage(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
    }

    public class GameObject : Object
    {
        public Transform transform;
        public bool activeSelf = true;

        List<MonoBehaviour> _monoBehaviours = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
        }

        public void SetActive(bool value)
        {
            bool wasActive = activeSelf;
            activeSelf = value;
            if (value && !wasActive)
            {
                foreach (MonoBehaviour monoBehaviour in _monoBehaviours)
                {
                    monoBehaviour.SendMessage("OnEnable");
                }
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            component.name = name;
            MonoBehaviour monoBehaviour = component as MonoBehaviour;
            if (monoBehaviour != null)
            {
                _monoBehaviours.Add(monoBehaviour);
                monoBehaviour.SendMessage("Awake");
                if (activeSelf)
                {
                    monoBehaviour.SendMessage("OnEnable");
                }
            }
            return component;
        }
    }

    public class Transform : Component
    {
        Transform _parent;
        List<Transform> _children = new List<Transform>();

        public void SetParent(Transform parent)
        {
            _parent = parent;
            _parent._children.Add(this);
        }

        public int GetSiblingIndex()
        {
            return _parent._children.IndexOf(this);
        }

        /// <summary>
        /// Moves this child to the index in its parent's order; the children in between shift by one.
        /// </summary>
        public void SetSiblingIndex(int index)
        {
            _parent._children.Remove(this);
            _parent._children.Insert(index, this);
        }
    }

    public static class Mathf
    {
        public static int Abs(int value)
        {
            return Math.Abs(value);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("play " + clip.name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }
}
