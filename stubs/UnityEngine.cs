// A stand-in for the Unity engine: only what the game's scripts and the Level_1 example use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponentInChildren<T>() where T : Component
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Unity calls Start and Update by name, private as they are.
        internal void Call(string name)
        {
            // Unity calls public Start and Update too and skips a missing one; here only
            // non-public methods are found, so GetMethod gives null and Invoke throws.
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class ScriptableObject
    {
    }

    public class Texture2D
    {
    }

    public class GameObject
    {
        internal static List<GameObject> scene = new List<GameObject>();
        List<Component> components = new List<Component>();
        List<GameObject> children = new List<GameObject>();
        public Transform transform = new Transform();
        public bool activeSelf = true;

        public GameObject()
        {
            scene.Add(this);
        }

        public GameObject(GameObject parent) : this()
        {
            parent.children.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponent<T>();
            foreach (GameObject child in children)
                found = found ?? child.GetComponentInChildren<T>();
            return found;
        }

        // The engine's frame: Start once, then Update, on the behaviours of active objects.
        public static void Frame()
        {
            foreach (GameObject gameObject in scene.ToArray())
                foreach (Component component in gameObject.components)
                    if (gameObject.activeSelf && component is MonoBehaviour behaviour)
                    {
                        if (!behaviour.started)
                            behaviour.Call("Start");
                        behaviour.started = true;
                        behaviour.Call("Update");
                    }
        }
    }

    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive)
        {
            return System.Random.Shared.Next(minInclusive, maxExclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        public static void LoadScene(string sceneName)
        {
            // Unity finishes loading a scene in the next frame, but this stub clears the list and
            // runs the builder before returning.
            GameObject.scene.Clear();
            scenes[sceneName]();
        }
    }
}
