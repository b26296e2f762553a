// A stand-in for the Unity engine, with only the members that these scripts use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static List<Object> objects = new();
        public Object() => objects.Add(this);
        public static T FindObjectOfType<T>() => objects.OfType<T>().LastOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }
    public class Collider : Component { }

    public class Transform
    {
        public Transform parent;
        public void SetParent(Transform newParent) => parent = newParent;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public Transform transform = new();
        List<Component> components = new();
        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string otherTag) => tag == otherTag;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string name, params object[] args)
        {
            // A method that no component has is skipped silently here, while Unity logs an error
            // unless told that no receiver is needed.
            foreach (var component in components)
                component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    /// <summary>
    /// This is fixed at one sixtieth here, while Unity sets it every frame.
    /// </summary>
    public static class Time { public static float deltaTime = 1f / 60; }
    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
    public class HideInInspector : System.Attribute { }
}

namespace UnityEngine.SceneManagement { }
