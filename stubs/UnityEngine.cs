// A plain stand-in for the Unity engine, which can't be had here: only the members that the
// scripts and the start call. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine {
    public class Object {
        /// <summary>
        /// Unlike Unity, which destroys at the end of the frame, this acts at once and keeps the
        /// object.
        /// </summary>
        public static void Destroy(Object obj) {
            var gameObject = (GameObject)obj;
            gameObject.SetActive(false);
            gameObject.SendMessage("OnDestroy");
            gameObject.transform.parent = null;
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component {
        // Runs to the first yield at once, then resumes after each WaitForSeconds on a timer.
        public void StartCoroutine(IEnumerator routine) {
            if (routine.MoveNext())
                Task.Delay(TimeSpan.FromSeconds(((WaitForSeconds)routine.Current).seconds))
                    .ContinueWith(_ => StartCoroutine(routine));
        }
    }

    public class Transform : Component {
        readonly List<Transform> children = new();

        public Transform parent {
            get;
            set {
                field?.children.Remove(this);
                field = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];
    }

    public class GameObject : Object {
        readonly List<Component> components = new();
        public string name;
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) {
            if (value == activeSelf)
                return;
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }

        public T AddComponent<T>() where T : Component, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            // Unity delays Awake on an inactive object until it is activated; this stub always
            // calls it.
            Send(component, "Awake");
            if (activeSelf)
                Send(component, "OnEnable");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName) {
            foreach (var component in components)
                Send(component, methodName);
        }

        static void Send(Component component, string methodName) {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            component.GetType().GetMethod(methodName, flags)?.Invoke(component, null);
        }
    }

    public class WaitForSeconds(float seconds) {
        public readonly float seconds = seconds;
    }

    public static class Application {
        public static bool isMobilePlatform;
    }

    public static class Random {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public class RequireComponent : Attribute {
        public RequireComponent(Type type) { }
    }
}
