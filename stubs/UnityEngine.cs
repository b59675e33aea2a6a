// Stand-in for the Unity engine (UnityEngine), the host program the game's scripts run in. It is not the
// engine: a plain replacement with only the members the scripts call, written from those calls. It keeps
// the objects of the loaded scene and runs them in a frame loop that the host (example/, tests/) drives:
// OnEnable, Start, Update, InvokeRepeating and coroutines, all on scaled time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// The frame loop. The host runs frames at a fixed step of real time; game time advances by that step
    /// times Time.timeScale.
    /// </summary>
    public static class Engine
    {
        public static float FrameStep = 0.02f;

        /// <summary>
        /// Called at the end of a frame with the scene a script asked for through Application.LoadLevel.
        /// </summary>
        public static Action<string> LevelLoader;

        internal static double time;
        internal static long frameCount;
        internal static readonly List<GameObject> objects = new List<GameObject>();

        static double realTime;
        static double runUntil;

        /// <summary>
        /// Runs frames for that many seconds of real time, counted on from where the last run ended, so
        /// that short runs add up to whole frames.
        /// </summary>
        public static void Run(float seconds)
        {
            if (realTime > runUntil + FrameStep / 2) runUntil = realTime;
            runUntil += seconds;
            while (realTime + FrameStep / 2 < runUntil) Frame();
        }

        public static void Frame()
        {
            frameCount++;
            realTime += FrameStep;
            time += FrameStep * Time.timeScale;
            MonoBehaviour[] behaviours = objects.ToArray().SelectMany(o => o.Behaviours()).ToArray();
            foreach (MonoBehaviour b in behaviours)
            {
                if (b.isActiveAndEnabled && !b.started)
                {
                    b.started = true;
                    if (b.Call("Start") is IEnumerator routine) b.StartCoroutine(routine);
                }
            }
            foreach (MonoBehaviour b in behaviours)
                if (b.isActiveAndEnabled && b.started) b.Call("Update");
            foreach (MonoBehaviour b in behaviours) b.RunInvokes();
            foreach (MonoBehaviour b in behaviours) b.RunCoroutines();
            Input.EndFrame();
            LoadRequestedLevel();
        }

        /// <summary>
        /// Hands the scene a script asked for to LevelLoader; the host also calls this after pressing a
        /// button outside a frame.
        /// </summary>
        public static void LoadRequestedLevel()
        {
            string level = Application.RequestedLevel;
            if (level == null || LevelLoader == null) return;
            Application.RequestedLevel = null;
            LevelLoader(level);
        }

        /// <summary>
        /// Destroys every object, as a scene change does.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject o in objects.ToArray()) Object.Destroy(o);
        }

        /// <summary>
        /// A fresh start for the host: no objects, no saved values, time at 0.
        /// </summary>
        public static void Reset()
        {
            Clear();
            time = 0;
            realTime = 0;
            runUntil = 0;
            frameCount = 0;
            Time.timeScale = 1f;
            PlayerPrefs.DeleteAll();
            PlayerPrefs.FilePath = null;
            Application.RequestedLevel = null;
            Application.OpenedUrls.Clear();
            Application.runInBackground = false;
            Handheld.Vibrations = 0;
            Screen.sleepTimeout = 0;
            Input.mousePosition = new Vector3(0, 0, 0);
            LevelLoader = null;
            ChartboostSDK.Chartboost.Reset();
            com.garlefen.androidnativeplugin.AndroidNativePlugin.Sent.Clear();
        }
    }

    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) go.Destroy();
        }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool isActive = true;
        /// <summary>
        /// For the host: taken out of the scene by Destroy.
        /// </summary>
        public bool destroyed { get; private set; }

        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Engine.objects.Add(this);
        }

        public bool active
        {
            get { CheckAlive(); return isActive; }
            set { SetActive(value); }
        }

        public void SetActive(bool value)
        {
            CheckAlive();
            if (value == isActive) return;
            isActive = value;
            foreach (MonoBehaviour b in Behaviours())
            {
                if (!value) b.StopAllCoroutines();
                else if (b.enabled && !destroyed) b.Call("OnEnable");
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return default(T);
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (isActive && c is MonoBehaviour b && b.enabled) b.Call("OnEnable");
            return c;
        }

        internal IEnumerable<MonoBehaviour> Behaviours()
        {
            return components.OfType<MonoBehaviour>().ToArray();
        }

        internal void Destroy()
        {
            if (destroyed) return;
            destroyed = true;
            Engine.objects.Remove(this);
            foreach (MonoBehaviour b in Behaviours()) b.StopAllCoroutines();
        }

        void CheckAlive()
        {
            if (destroyed) throw new MissingReferenceException("The object of type 'GameObject' named '" + name + "' has been destroyed but you are still trying to access it.");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Euler(0, 0, 0);
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (value == isEnabled) return;
                isEnabled = value;
                if (isActiveAndEnabled && this is MonoBehaviour b) b.Call("OnEnable");
            }
        }

        public bool isActiveAndEnabled
        {
            get { return enabled && gameObject != null && !gameObject.destroyed && gameObject.active; }
        }
    }

    public sealed class Coroutine
    {
        internal IEnumerator routine;
        internal long yieldFrame;
        internal double resumeAt;
        internal WWW request;
        internal bool stopped;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        readonly List<Coroutine> coroutines = new List<Coroutine>();
        readonly List<Repeat> repeats = new List<Repeat>();

        sealed class Repeat
        {
            internal string method;
            internal double next;
            internal double rate;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.active)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + gameObject.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { routine = routine };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            repeats.Add(new Repeat { method = methodName, next = Engine.time + time, rate = repeatRate });
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in coroutines) c.stopped = true;
            coroutines.Clear();
        }

        MethodInfo Method(string name)
        {
            return GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        }

        internal object Call(string method)
        {
            MethodInfo m = Method(method);
            if (m == null) return null;
            try
            {
                return m.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal void RunInvokes()
        {
            foreach (Repeat r in repeats.ToArray())
            {
                if (gameObject.destroyed || Engine.time + 1e-6 < r.next) continue;
                r.next += r.rate;
                if (Method(r.method) == null)
                    Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + r.method + " couldn't be called.");
                else
                    Call(r.method);
            }
        }

        internal void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.stopped || gameObject.destroyed || Engine.frameCount <= c.yieldFrame || Engine.time + 1e-6 < c.resumeAt) continue;
                if (c.request != null) c.request.Wait();
                Step(c);
            }
        }

        void Step(Coroutine c)
        {
            bool more;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more || c.stopped)
            {
                coroutines.Remove(c);
                return;
            }
            c.yieldFrame = Engine.frameCount;
            c.resumeAt = Engine.time;
            c.request = c.routine.Current as WWW;
            if (c.routine.Current is WaitForSeconds wait) c.resumeAt = Engine.time + wait.seconds;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// A real HTTP GET of the url, with a time-out of a few seconds. The coroutine that yields it resumes
    /// once it is done.
    /// </summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        readonly Task<byte[]> request;

        public WWW(string url)
        {
            request = Fetch(url.Contains("://") ? url : "http://" + url);
        }

        static async Task<byte[]> Fetch(string url)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url))
                    return await response.Content.ReadAsByteArrayAsync();
            }
            catch (Exception e)
            {
                Debug.Log("WWW " + url + ": " + e.Message);
                return new byte[0];
            }
        }

        public bool isDone
        {
            get { return request.IsCompleted; }
        }

        public int bytesDownloaded
        {
            get { return request.IsCompleted ? request.Result.Length : 0; }
        }

        internal void Wait()
        {
            request.Wait();
        }
    }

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

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        /// <summary>
        /// Rotation by z, then x, then y degrees, as the engine composes Euler angles.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            double rx = x * Math.PI / 360, ry = y * Math.PI / 360, rz = z * Math.PI / 360;
            double cx = Math.Cos(rx), sx = Math.Sin(rx), cy = Math.Cos(ry), sy = Math.Sin(ry), cz = Math.Cos(rz), sz = Math.Sin(rz);
            return new Quaternion
            {
                x = (float)(sx * cy * cz + cx * sy * sz),
                y = (float)(cx * sy * cz - sx * cy * sz),
                z = (float)(cx * cy * sz - sx * sy * cz),
                w = (float)(cx * cy * cz + sx * sy * sz)
            };
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color green
        {
            get { return new Color(0, 1, 0, 1); }
        }
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        /// <summary>
        /// The host moves the pointer by setting it.
        /// </summary>
        public static Vector3 mousePosition { get; set; }

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        /// <summary>
        /// For the host: the key is down during the next frame.
        /// </summary>
        public static void HoldForOneFrame(KeyCode key)
        {
            held.Add(key);
        }

        internal static void EndFrame()
        {
            held.Clear();
        }
    }

    public static class Time
    {
        public static float time
        {
            get { return (float)Engine.time; }
        }

        public static float timeScale { get; set; } = 1f;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>
        /// min up to max - 1; min when max is not above it.
        /// </summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }

        /// <summary>
        /// min up to max, both ends included.
        /// </summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        /// <summary>
        /// 0 up to 1, both ends included.
        /// </summary>
        public static float value
        {
            get { return generator.Next(0, 16777217) / 16777216f; }
        }
    }

    /// <summary>
    /// Saved values kept in memory; Save writes them to FilePath where the host has named one.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string FilePath;

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out object v) && v is int i ? i : 0;
        }

        public static float GetFloat(string key)
        {
            return values.TryGetValue(key, out object v) && v is float f ? f : 0f;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out object v) && v is string s ? s : "";
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            values.Remove(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        /// <summary>
        /// Each value as its type and its text, e.g. "Dinero": ["float", "10"].
        /// </summary>
        public static IDictionary<string, string[]> All()
        {
            return values.OrderBy(p => p.Key, StringComparer.Ordinal).ToDictionary(
                p => p.Key,
                p => new[] { p.Value is int ? "int" : p.Value is float ? "float" : "string", Convert.ToString(p.Value, CultureInfo.InvariantCulture) });
        }

        public static void Save()
        {
            if (FilePath != null) File.WriteAllText(FilePath, JsonSerializer.Serialize(All()));
        }

        /// <summary>
        /// For the host: reads the values saved in path, and saves there from now on.
        /// </summary>
        public static void Load(string path)
        {
            FilePath = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (KeyValuePair<string, string[]> p in JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)))
            {
                if (p.Value[0] == "int") values[p.Key] = int.Parse(p.Value[1], CultureInfo.InvariantCulture);
                else if (p.Value[0] == "float") values[p.Key] = float.Parse(p.Value[1], CultureInfo.InvariantCulture);
                else values[p.Key] = p.Value[1];
            }
        }
    }

    public static class Application
    {
        public static bool runInBackground;

        /// <summary>
        /// For the host: the scene a script asked for, still to be loaded.
        /// </summary>
        public static string RequestedLevel;

        /// <summary>
        /// For the host: the addresses opened, as a browser would have shown them.
        /// </summary>
        public static readonly List<string> OpenedUrls = new List<string>();

        public static void LoadLevel(string name)
        {
            Debug.Log("LoadLevel " + name);
            RequestedLevel = name;
        }

        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
            OpenedUrls.Add(url);
        }
    }

    public static class Screen
    {
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Handheld
    {
        /// <summary>
        /// For the host: how often the device was asked to vibrate.
        /// </summary>
        public static int Vibrations;

        public static void Vibrate()
        {
            Debug.Log("Vibrate");
            Vibrations++;
        }
    }

    /// <summary>
    /// The player's log is standard error.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine("Exception: " + exception);
        }
    }
}
