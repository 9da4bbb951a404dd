// Stand-in for the Unity engine's runtime services (Unity is not on these machines): input, screen,
// time, scenes, saved preferences and the immediate-mode GUI, as far as the game's scripts call them.
// Engine holds the state that the host program drives each frame and the events it reports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    /// <summary>The engine's shared state: the scene's objects, the clock, coroutines and reports.</summary>
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        /// <summary>Receives one line for each thing a player would see or hear.</summary>
        public static Action<string> Log;
        /// <summary>Scaled seconds since the game started.</summary>
        public static double Now;
        public static string LevelToLoad;
        public static readonly HashSet<string> Scenes = new HashSet<string>();
        public static bool QuitRequested;
        /// <summary>The button label, or "#" and its index, that this frame's OnGUI clicks.</summary>
        public static string Click;
        public static readonly List<(string label, Rect rect)> Buttons = new List<(string, Rect)>();
        public static Vector2 GuiScale = new Vector2(1, 1), GuiPivot;
        internal static readonly List<(GameObject obj, double when)> destroys = new List<(GameObject, double)>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static string lastPrint;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double wake;
        }

        public static void Report(string line) => Log?.Invoke(line);

        internal static void Print(object message)
        {
            string line = "print " + message;
            if (line != lastPrint) Report(line);
            lastPrint = line;
        }

        /// <summary>Runs the routine to its first yield, then on each frame once its wait is over.</summary>
        internal static object StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Resume(new Routine { owner = owner, body = body });
            return body;
        }

        static void Resume(Routine r)
        {
            if (!r.body.MoveNext()) return;
            r.wake = Now + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
            routines.Add(r);
        }

        /// <summary>Resumes the due coroutines of live, active objects and drops the others.</summary>
        public static void RunCoroutines()
        {
            foreach (Routine r in routines.ToArray())
            {
                bool alive = Objects.Contains(r.owner.gameObject) && r.owner.gameObject.activeInHierarchy;
                if (alive && r.wake > Now + 1e-6) continue;
                routines.Remove(r);
                if (alive) Resume(r);
            }
        }

        /// <summary>Removes the objects whose destruction is due, with their children.</summary>
        public static void DestroyDue()
        {
            foreach (var d in destroys.Where(d => d.when <= Now + 1e-6).ToArray())
            {
                destroys.Remove(d);
                Remove(d.obj);
            }
        }

        static void Remove(GameObject obj)
        {
            if (!Objects.Remove(obj)) return;
            Report("destroy " + obj.name);
            foreach (GameObject child in Objects.Where(o => o.transform.parent == obj.transform).ToArray())
                Remove(child);
        }

        /// <summary>Calls a script's method by name, public or private, if it has one.</summary>
        public static void Send(object target, string method, params object[] args)
        {
            var key = (target.GetType(), method, args.Length);
            if (!methods.TryGetValue(key, out MethodInfo m))
                methods[key] = m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            try
            {
                m?.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>Drops the scene's objects, with their coroutines and pending destructions.</summary>
        public static void Unload()
        {
            Objects.Clear();
            destroys.Clear();
            routines.Clear();
            Buttons.Clear();
        }

        /// <summary>Back to a newly started engine: no objects, no time passed, no input.</summary>
        public static void Reset()
        {
            Unload();
            Now = 0;
            LevelToLoad = Click = lastPrint = null;
            QuitRequested = false;
            Time.timeScale = 1;
            Input.touches.Clear();
            Input.buttons.Clear();
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        /// <summary>This frame's touches, set by the host.</summary>
        public static readonly List<Touch> touches = new List<Touch>();
        /// <summary>The virtual buttons held down.</summary>
        public static readonly HashSet<string> buttons = new HashSet<string>();
        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];
        public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
    }

    public static class Screen
    {
        public static int width = 800, height = 480;
    }

    public static class Time
    {
        /// <summary>The host's fixed frame step in real seconds.</summary>
        public const float step = 0.02f;
        public static float timeScale = 1;
        public static float deltaTime => step * timeScale;
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Application
    {
        /// <summary>The scene opens at the end of the frame.</summary>
        public static void LoadLevel(string name) => Engine.LevelToLoad = name;

        public static bool CanStreamedLevelBeLoaded(string levelName) => Engine.Scenes.Contains(levelName);

        public static void OpenURL(string url) => Engine.Report("open " + url);

        public static void Quit()
        {
            Engine.Report("quit");
            Engine.QuitRequested = true;
        }
    }

    /// <summary>Saved integers, kept in File (one key=value a line) when File is set.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();
        static string file;

        /// <summary>Setting it reads what that file holds; null keeps values in memory only.</summary>
        public static string File
        {
            get => file;
            set
            {
                file = value;
                values = file != null && System.IO.File.Exists(file)
                    ? System.IO.File.ReadAllLines(file).Select(l => l.Split('='))
                        .ToDictionary(p => p[0], p => int.Parse(p[1]))
                    : new Dictionary<string, int>();
            }
        }

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out int v) ? v : defaultValue;

        public static void SetInt(string key, int value)
        {
            if (values.TryGetValue(key, out int old) && old == value) return;
            values[key] = value;
            Engine.Report($"prefs {key} = {value}");
            if (file == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            System.IO.File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class GUI
    {
        public static GUISkin skin;

        /// <summary>Records the button on screen; true when it is the one that this frame clicks.</summary>
        public static bool Button(Rect position, string text)
        {
            Vector2 s = Engine.GuiScale, p = Engine.GuiPivot;
            var onScreen = new Rect(p.x + (position.x - p.x) * s.x, p.y + (position.y - p.y) * s.y, position.width * s.x, position.height * s.y);
            int index = Engine.Buttons.Count;
            Engine.Buttons.Add((text, onScreen));
            if (Engine.Click != text && Engine.Click != "#" + index) return false;
            Engine.Click = null;
            return true;
        }

        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class GUIUtility
    {
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            Engine.GuiScale = scale;
            Engine.GuiPivot = pivotPoint;
        }
    }

    public static class iPhoneSettings
    {
        public static bool screenCanDarken = true;
    }
}
