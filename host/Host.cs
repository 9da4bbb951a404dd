using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the engine's part for the game's scripts: opens scenes, runs frames (Awake, Start, Update,
/// FixedUpdate, coroutines, OnGUI), and feeds in clicks, touches and physics contacts.
/// </summary>
public class Host
{
    readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>(), started = new HashSet<MonoBehaviour>();
    readonly Queue<Touch> touches = new Queue<Touch>();
    readonly List<Action> contacts = new List<Action>();
    List<(string, Rect)> shownButtons = new List<(string, Rect)>();

    /// <summary>A newly started engine that reports each event to log.</summary>
    public Host(Action<string> log)
    {
        Engine.Reset();
        Engine.Log = log;
        Engine.Scenes.UnionWith(Scenes.Names);
    }

    public string Scene { get; private set; }

    /// <summary>Replaces the scene's objects with those of the named scene.</summary>
    public void Load(string name)
    {
        if (!Engine.Scenes.Contains(name))
        {
            Engine.Report("error: no scene " + name);
            return;
        }
        Engine.Unload();
        awoken.Clear();
        started.Clear();
        shownButtons.Clear();
        Scenes.Build(name);
        Scene = name;
        Engine.Report("scene " + name);
        Each("Awake", s => awoken.Add(s));
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count && !Engine.QuitRequested; i++) Frame();
    }

    public void Frame()
    {
        Engine.Now += Time.deltaTime;
        Input.touches.Clear();
        if (touches.Count > 0) Input.touches.Add(touches.Dequeue());
        foreach (Action contact in contacts.ToArray()) contact();
        contacts.Clear();
        Each("Awake", s => awoken.Add(s));
        Each("Start", s => started.Add(s));
        Each("Update", started.Contains);
        Each("FixedUpdate", started.Contains);
        Engine.RunCoroutines();
        Engine.Buttons.Clear();
        // The engine resets the GUI scale before each script's OnGUI.
        Each("OnGUI", s =>
        {
            Engine.GuiScale = new Vector2(1, 1);
            Engine.GuiPivot = Vector2.zero;
            return started.Contains(s);
        });
        Engine.Click = null;
        if (!Engine.Buttons.SequenceEqual(shownButtons))
        {
            shownButtons = Engine.Buttons.ToList();
            for (int i = 0; i < shownButtons.Count; i++)
            {
                (string label, Rect r) = shownButtons[i];
                Engine.Report($"button #{i} \"{label}\" at {r.x:0.##},{r.y:0.##} size {r.width:0.##}x{r.height:0.##}");
            }
        }
        Engine.DestroyDue();
        if (Engine.LevelToLoad != null)
        {
            string next = Engine.LevelToLoad;
            Engine.LevelToLoad = null;
            Load(next);
        }
    }

    /// <summary>Calls the method on each script of an active object for which when holds.</summary>
    void Each(string method, Func<MonoBehaviour, bool> when)
    {
        foreach (MonoBehaviour s in Engine.Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray())
            if (Engine.Objects.Contains(s.gameObject) && s.gameObject.activeInHierarchy && when(s))
                Engine.Send(s, method);
    }

    /// <summary>The next frame's OnGUI clicks the button with this label, or "#" and its index.</summary>
    public void Click(string button) => Engine.Click = button;

    /// <summary>A tap at the centre of the object's GUITexture: it begins next frame and ends the frame after.</summary>
    public void Touch(string name)
    {
        Rect r = Find(name).GetComponent<GUITexture>().pixelInset;
        var centre = new Vector2(r.x + r.width / 2, r.y + r.height / 2);
        touches.Enqueue(new Touch { position = centre, phase = TouchPhase.Began });
        touches.Enqueue(new Touch { position = centre, phase = TouchPhase.Ended });
    }

    /// <summary>Next frame, OnTriggerEnter, Stay or Exit on the object's scripts, with the other's collider.</summary>
    public void Trigger(string name, string phase, string other)
    {
        GameObject obj = Find(name), with = Find(other);
        string method = "OnTrigger" + char.ToUpper(phase[0]) + phase.Substring(1);
        contacts.Add(() =>
        {
            if (obj.GetComponent<Collider>()?.enabled != true) return;
            Collider c = with.GetComponent<Collider>() ?? with.AddComponent<Collider>();
            SendAll(obj, method, c);
        });
    }

    /// <summary>Next frame, OnCollisionEnter on the object's scripts.</summary>
    public void Collide(string name, string other)
    {
        GameObject obj = Find(name), with = Find(other);
        contacts.Add(() =>
        {
            SendAll(obj, "OnCollisionEnter", new Collision { gameObject = with });
        });
    }

    static void SendAll(GameObject obj, string method, object arg)
    {
        foreach (MonoBehaviour s in obj.components.OfType<MonoBehaviour>().ToArray()) Engine.Send(s, method, arg);
    }

    public GameObject Find(string name) =>
        Engine.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object " + name);

    /// <summary>The first script or component of that type in the scene.</summary>
    public T Get<T>() where T : Component => Engine.Objects.Select(o => o.GetComponent<T>()).First(c => c != null);
}
