// A plain stand-in for the Unity engine: game objects, their components and behaviours.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

    public class Object {
        public string name { get; set; }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component {
        public Vector3 position { get; set; }
    }

    /// <summary>
    /// Base of the scripts; the frame loop finds their Start, Update and OnGUI by reflection.
    /// </summary>
    public class MonoBehaviour : Component {
        internal bool started;
    }

    public class GameObject : Object {
        internal readonly List<Component> components = new List<Component>();

        public Transform transform { get; }

        /// <summary>
        /// A new object belongs to the scene that is loaded now.
        /// </summary>
        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type) {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            // As Unity does, a public field of a serializable engine class gets an instance.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
                Type t = field.FieldType;
                if (t.Assembly == typeof(GameObject).Assembly && t.IsDefined(typeof(SerializableAttribute), false)
                    && field.GetValue(component) == null)
                    field.SetValue(component, Activator.CreateInstance(t));
            }
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component {
            foreach (Component c in components)
                if (c is T found) return found;
            return null;
        }

        public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);
    }
}
