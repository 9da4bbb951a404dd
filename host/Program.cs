using System;
using System.IO;
using UnityEngine;

// The game's start: opens "MainMenu", then reads one command a line from standard input and prints
// each event, one a line, until quit, the end of input, or the game quits.
PlayerPrefs.File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "unity-game-host", "PlayerPrefs.txt");
var host = new Host(Console.WriteLine);
host.Load("MainMenu");
host.Frame();
string line;
while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
{
    string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (w.Length == 0 ? "" : w[0])
        {
            case "": continue;
            case "quit": return;
            case "frames": host.Frames(int.Parse(w[1])); continue;
            case "click": host.Click(line.Trim().Substring(5).Trim()); break;
            case "touch": host.Touch(w[1]); host.Frame(); break;
            case "trigger": host.Trigger(w[1], w[2], w[3]); break;
            case "collide": host.Collide(w[1], w[2]); break;
            case "load": host.Load(w[1]); break;
            default: Console.WriteLine("commands: frames N, click LABEL|#I, touch NAME, trigger OBJECT enter|stay|exit OTHER, collide OBJECT OTHER, load SCENE, quit"); continue;
        }
        host.Frame();
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
}
