// Stand-in for the Unity engine, which does not run here: the engine members the game's scripts
// call, plus Engine, the few things the example and the tests need to play the engine's part
// (run a frame, reset the scene and clock). It renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static List<GameObject> objects = new List<GameObject>();
        static List<Routine> routines = new List<Routine>();
        static int frameCount;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int yieldFrame;
            public float resumeAt;
        }

        // Runs a routine to its next yield; it goes on after the wait it yields, never in this frame.
        // As in the engine, a routine whose object is inactive goes no further.
        internal static void Advance(MonoBehaviour owner, IEnumerator body)
        {
            if (!owner.gameObject.activeSelf || !body.MoveNext() || !owner.gameObject.activeSelf)
            {
                return;
            }
            WaitForSeconds wait = body.Current as WaitForSeconds;
            Routine routine = new Routine();
            routine.owner = owner;
            routine.body = body;
            routine.yieldFrame = frameCount;
            routine.resumeAt = Time.time + (wait != null ? wait.seconds : 0);
            routines.Add(routine);
        }

        public static void Frame()
        {
            frameCount++;
            foreach (MonoBehaviour script in Scripts())
            {
                if (!script.started && script.gameObject.activeSelf)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            }
            foreach (MonoBehaviour script in Scripts())
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    Call(script, "Update");
                }
            }
            Time.time += Time.deltaTime * Time.timeScale;
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.yieldFrame < frameCount && routine.resumeAt <= Time.time && routines.Remove(routine))
                {
                    Advance(routine.owner, routine.body);
                }
            }
        }

        // Deactivating an object stops its scripts' routines.
        internal static void Stop(GameObject o)
        {
            routines.RemoveAll(delegate (Routine routine) { return routine.owner.gameObject == o; });
        }

        // A clean scene and clock: no objects or routines, time 0, nothing saved or loaded.
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            frameCount = 0;
            Time.time = 0;
            Time.timeScale = 1;
            PlayerPrefs.values.Clear();
            Application.loadedLevelName = null;
        }

        static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject o in objects.ToArray())
            {
                foreach (Component c in o.components)
                {
                    if (c is MonoBehaviour)
                    {
                        scripts.Add((MonoBehaviour)c);
                    }
                }
            }
            return scripts;
        }

        static void Call(MonoBehaviour script, string name)
        {
            // Only parameterless Start and Update are ever called; Unity also calls Awake,
            // OnEnable, LateUpdate and FixedUpdate, and none of them run here.
            MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(script, null);
            }
        }
    }

    public class GameObject
    {
        public string name;
        public string tag;
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
            if (!value)
            {
                Engine.Stop(this);
            }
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
            foreach (Component c in components)
            {
                if (c is T)
                {
                    return (T)c;
                }
            }
            return null;
        }

        /// <summary>
        /// A tag that no active object carries gives null; Unity throws for a tag that is not
        /// defined in its tag list.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject o in Engine.objects)
            {
                if (o.tag == tag && o.activeSelf)
                {
                    return o;
                }
            }
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Advance(this, routine);
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = new Quaternion(0, 0, 0, 1);

        public void Rotate(Vector3 eulers)
        {
            rotation = rotation * Quaternion.Euler(eulers);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0, 1, 0); }
        }

        public static Vector3 operator *(Vector3 v, float d)
        {
            return new Vector3(v.x * d, v.y * d, v.z * d);
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        // Degrees about z, then x, then y, as the engine turns.
        public static Quaternion Euler(Vector3 e)
        {
            Quaternion qx = Axis(e.x, 1, 0, 0);
            Quaternion qy = Axis(e.y, 0, 1, 0);
            Quaternion qz = Axis(e.z, 0, 0, 1);
            return qy * qx * qz;
        }

        static Quaternion Axis(float degrees, float x, float y, float z)
        {
            double half = degrees * Math.PI / 360;
            float s = (float)Math.Sin(half);
            return new Quaternion(x * s, y * s, z * s, (float)Math.Cos(half));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float time;
        /// <summary>
        /// deltaTime is a fixed 0.02 s here and time is a settable field; in Unity both are
        /// read-only, and deltaTime varies from frame to frame.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class PlayerPrefs
    {
        internal static Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : 0;
        }

        /// <summary>
        /// Values live only in memory for the run; Unity's PlayerPrefs keep them on disk between
        /// runs.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }

    public static class Application
    {
        public static string loadedLevelName;

        /// <summary>
        /// Only records and prints the name; Unity would replace the scene's objects, while here
        /// they all stay in Engine.objects.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("load scene " + name);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class AudioSource : Component
    {
        /// <summary>
        /// isPlaying is a settable field that starts true; in Unity it is read-only and true only
        /// while a clip plays.
        /// </summary>
        public bool isPlaying = true;

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class AudioClip
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
