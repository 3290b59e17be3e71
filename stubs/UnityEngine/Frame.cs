// Stands in for Unity's engine: the frame that the host steps, with its time, input and console log.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    /// <summary>
    /// The engine's loop, stepped by the host: one call is one frame.
    /// </summary>
    public static class Frame
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Graphic> dirtyGraphics = new List<Graphic>();

        /// <summary>
        /// Runs Start on each active script not yet started, then Update on each active script, then rebuilds the
        /// Graphics marked dirty. keysDown are the keys pressed in this frame.
        /// </summary>
        public static void Step(float deltaTime, params KeyCode[] keysDown)
        {
            Time.deltaTime = deltaTime;
            Input.keysDown = keysDown;

            List<MonoBehaviour> running = behaviours.FindAll(b => b && b.gameObject.activeSelf);
            foreach (MonoBehaviour behaviour in running)
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in running)
            {
                Call(behaviour, "Update");
            }

            Graphic[] rebuilding = dirtyGraphics.ToArray();
            dirtyGraphics.Clear();
            foreach (Graphic graphic in rebuilding)
            {
                if (graphic && graphic.gameObject.activeSelf)
                {
                    graphic.Rebuild(CanvasUpdate.PreRender);
                }
            }
        }

        internal static void SetDirty(Graphic graphic)
        {
            if (!dirtyGraphics.Contains(graphic))
            {
                dirtyGraphics.Add(graphic);
            }
        }

        private static void Call(MonoBehaviour behaviour, string methodName)
        {
            MethodInfo method = behaviour.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(behaviour, null);
            }
        }
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the previous frame.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        Q,
    }

    public static class Input
    {
        internal static KeyCode[] keysDown = new KeyCode[0];

        public static bool GetKeyDown(KeyCode key)
        {
            return Array.IndexOf(keysDown, key) >= 0;
        }
    }

    /// <summary>
    /// Writes to the console.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine(message);
        }
    }
}
