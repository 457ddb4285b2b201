// Stand-in for Unity's engine (UnityEngine), not Unity itself: the value types, services and
// components that the game's scripts call, as ../shared/ENGINE.md sets them out. There is no
// renderer, sound device or physics: components keep what is asked of them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float time
        {
            get { return (float)Engine.now; }
        }
    }

    public static class Input
    {
        internal static bool held, pressedAt, releasedAt, down, up;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            // Only button 0 is tracked. In Unity, buttons 1 and 2 also report.
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }
    }

    public class Camera : Behaviour
    {
        // The first active Camera on an object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (var obj in Engine.objects)
                {
                    var camera = obj.GetComponent<Camera>();
                    if (obj.tag == "MainCamera" && camera != null && camera.isActiveAndEnabled)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        // 100 pixels a unit.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return transform.position + new Vector3(position.x / 100, position.y / 100, position.z);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Only ints are kept, and only in memory for the run. Unity's PlayerPrefs also stores
        /// floats and strings and saves them between runs.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static readonly List<string> OpenedURLs = new List<string>();

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
            OpenedURLs.Add(url);
        }
    }

    public class Animator : Behaviour
    {
        public readonly List<string> Triggers = new List<string>();

        public void SetTrigger(string name)
        {
            Triggers.Add(name);
        }
    }

    public class Animation : Behaviour
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class PolygonCollider2D : Collider2D
    {
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    public class ExecuteInEditMode : Attribute
    {
    }

    public class DisallowMultipleComponent : Attribute
    {
    }

    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }
}
