// A plain stand-in for the Unity engine's player: the scene's objects and the frame loop, run by the host.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {

    public static class Engine {
        /// <summary>
        /// The host's scene builders, by build index, as Unity's build settings list the scenes.
        /// </summary>
        public static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static int frameCount;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>
        /// One frame: Start on each behaviour not yet started, Update on all, OnGUI on all, then a
        /// pending scene load.
        /// </summary>
        public static void Frame() {
            Input.NextFrame();
            GUI.labels.Clear();
            var behaviours = new List<MonoBehaviour>();
            foreach (GameObject o in objects.ToArray())
                foreach (Component c in o.components)
                    if (c is MonoBehaviour b) behaviours.Add(b);
            foreach (MonoBehaviour b in behaviours)
                if (!b.started) {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (MonoBehaviour b in behaviours) Call(b, "Update");
            foreach (MonoBehaviour b in behaviours) Call(b, "OnGUI");
            frameCount++;
            SceneManager.LoadPending();
        }

        static void Call(MonoBehaviour b, string message) {
            if (!messages.TryGetValue((b.GetType(), message), out MethodInfo method))
                messages[(b.GetType(), message)] = method = b.GetType().GetMethod(message,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method == null) return;
            try {
                method.Invoke(b, null);
            } catch (TargetInvocationException e) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}

namespace UnityEngine.SceneManagement {

    public static class SceneManager {
        static Action pending;

        /// <summary>
        /// Takes effect at the end of the frame; an index with no scene is an error and changes nothing.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) {
            if (Engine.scenes.TryGetValue(sceneBuildIndex, out Action build)) pending = build;
            else Console.Error.WriteLine("Cannot load scene: invalid build index " + sceneBuildIndex);
        }

        internal static void LoadPending() {
            if (pending == null) return;
            Action build = pending;
            pending = null;
            Engine.objects.Clear();
            build();
        }
    }
}
