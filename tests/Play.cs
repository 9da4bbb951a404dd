using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A newly started game: the scripts' statics reset, no saved preferences, an 800x480 screen.</summary>
public abstract class Play
{
    protected readonly List<string> Log = new List<string>();
    protected Host Host;

    protected Play()
    {
        PlayerPrefs.File = null;
        Restart();
    }

    /// <summary>What a new start of the game does: statics back to their defaults, saved values read again.</summary>
    protected void Restart()
    {
        foreach (Type t in typeof(An).Assembly.GetTypes())
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsLiteral && !f.IsInitOnly)
                    f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
        PlayerPrefs.File = PlayerPrefs.File;
        Screen.width = 800;
        Screen.height = 480;
        iPhoneSettings.screenCanDarken = true;
        Log.Clear();
        Host = new Host(Log.Add);
    }

    /// <summary>Opens the scene and runs its first frame.</summary>
    protected void Open(string scene)
    {
        Host.Load(scene);
        Host.Frame();
    }

    protected void Click(string button)
    {
        Host.Click(button);
        Host.Frame();
    }

    protected void Trigger(string obj, string phase, string other)
    {
        Host.Trigger(obj, phase, other);
        Host.Frame();
    }

    /// <summary>Runs frames for that many seconds of unscaled time.</summary>
    protected void Wait(float seconds) => Host.Frames((int)Math.Round(seconds / Time.step));

    protected string[] Buttons() => Engine.Buttons.Select(b => b.label).ToArray();

    protected string Clip(string obj) => Host.Find(obj).GetComponent<Animation>().clip;

    protected List<string> Sounds(string obj) => Host.Find(obj).GetComponent<AudioSource>().played;

    protected bool Shown(string obj) => Host.Find(obj).activeSelf;
}
