// Stand-in for the Unity engine: the members these scripts and the example call, with a plain
// lifecycle (Awake, Start, OnDestroy) sent by name.
using System;
using System.Collections.Generic;
using System.Threading;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// This stub copies only public fields and no children, and it leaves the copy active,
        /// unlike Unity, which also clones serialized private fields and the whole hierarchy and
        /// keeps a copy of an inactive original inactive; it also sends Start at once, while Unity
        /// runs Start just before the first update.
        /// </summary>
        public static Object Instantiate(Object original, Transform parent)
        {
            var source = ((GameObject)original).components;
            var copy = new GameObject(original.name);
            foreach (var c in source)
            {
                copy.Add(c.GetType());
            }
            for (var i = 0; i < source.Count; i++)
            {
                foreach (var f in source[i].GetType().GetFields(Public | Instance))
                {
                    var v = f.GetValue(source[i]);
                    var at = source.IndexOf(v as Component);
                    f.SetValue(copy.components[i], at < 0 ? v : copy.components[at]);
                }
            }
            parent.children.Add(copy.transform);
            Send("Awake", copy.components);
            Send("Start", copy.components);
            return copy;
        }

        /// <summary>
        /// This stub sends OnDestroy at once and leaves the object in its parent's children, unlike
        /// Unity, which destroys the object after the current update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            var components = ((GameObject)obj).components;
            Send("OnDestroy", components);
            components.ForEach(c => (c as MonoBehaviour)?.destroyed.Cancel());
        }

        internal static void Send(string message, List<Component> components)
        {
            foreach (var c in components)
            {
                c.GetType().GetMethod(message, Public | NonPublic | Instance)?.Invoke(c, null);
            }
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        public T AddComponent<T>() where T : Component
        {
            var c = Add(typeof(T));
            if (activeSelf)
            {
                Send("Awake", [c]);
                Send("Start", [c]);
            }
            return (T)c;
        }

        internal Component Add(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        internal List<Transform> children = new();

        public Transform GetChild(int index) => children[index];
    }

    public class MonoBehaviour : Component
    {
        internal CancellationTokenSource destroyed = new();
        public CancellationToken destroyCancellationToken => destroyed.Token;
    }

    public class Camera : Component { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Slider : MonoBehaviour
    {
        public float value;
    }

    public class Scrollbar : MonoBehaviour
    {
        private float current;
        public event Action<float> onValueChanged;
        public float value { get => current; set { current = value; onValueChanged?.Invoke(value); } }
    }

    public class InputField : MonoBehaviour
    {
        private string current;
        public event Action<string> onValueChanged;
        public string text { get => current; set { current = value; onValueChanged?.Invoke(value); } }
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Component
    {
        public Camera targetCamera;
    }
}
