/*
 * Build fills the scene that Host.Load has just emptied. Each GameObject constructor adds itself
 * to Engine.Objects, so everything made here is in the scene at once, and Load sends Awake to the
 * new scripts right after. Components are added in the order they are listed, and Host calls the
 * scripts of each object in that order. Names goes into Engine.Scenes when the Host is created, so
 * only these names can be loaded.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds each scene that the scripts load by name, in place of the engine's scene files: the game's
/// own scripts on named objects, with the inspector references they need. Art and sounds are blank
/// placeholders named after the field that holds them.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// 4 menus, CMenu1 to CMenu5 and Level1 to Level40 make 49 names. A name outside this list,
    /// such as "Level41", is refused before Build is reached.
    /// </summary>
    public static readonly string[] Names = new[] { "MainMenu", "Menu", "ChooseMenu", "preload" }
        .Concat(Enumerable.Range(1, 5).Select(i => "CMenu" + i))
        .Concat(Enumerable.Range(1, 40).Select(i => "Level" + i)).ToArray();

    public static void Build(string name)
    {
        switch (name)
        {
            case "MainMenu": Menu(typeof(MainMenu), typeof(Money)); break;
            case "ChooseMenu": Menu(typeof(ChooseMenu)); break;
            case "CMenu4": Menu(typeof(CMenu4)); break;
            case "CMenu5": Menu(typeof(CMenu5)); break;
            case "preload": Obj("Main", null, typeof(Preload)); break;
            default:
                // Level names are parsed from the digits after "Level", so "Level12" gives 12.
                // "Menu" and CMenu1 to CMenu3 are not Level names and fall through to the Menu1
                // script.
                if (name.StartsWith("Level")) Level(int.Parse(name.Substring(5)));
                else Menu(typeof(Menu1));
                break;
        }
    }

    /// <summary>
    /// The menu script goes on first, so its Awake and Start run before LoadStage's.
    /// </summary>
    static void Menu(Type menu, params Type[] others)
    {
        GameObject main = Obj("Main", null, menu);
        main.AddComponent<LoadStage>().MenuMode = true;
        foreach (Type t in others) main.AddComponent(t);
    }

    static void Level(int n)
    {
        // Looks up a class named "Level" and the number in the game's assembly. If no such class
        // exists, GetType returns null and AddComponent throws, so each of Level1 to Level40 needs
        // its class.
        GameObject level = Obj("Level", null, typeof(An).Assembly.GetType("Level" + n), typeof(LevelGui), typeof(LoadStage), typeof(GameStart), typeof(Hbar));
        Screens screens = level.AddComponent<Screens>();
        // The same hidden screens are given to An below, so both scripts show and hide the same
        // objects.
        screens.K = Hidden("K");
        screens.W = Hidden("W");
        screens.L = Hidden("L");
        screens.B = Hidden("B");

        GameObject player = Obj("Player", "Player", typeof(Animation), typeof(AudioSource), typeof(Collider), typeof(Rigidbody));
        An an = player.AddComponent<An>();
        // Odd levels set KillMode, so Level1 and Level3 turn it on and Level2 leaves it off.
        an.KillMode = n % 2 == 1;
        an.DeadSound = Clip("DeadSound");
        an.Dead2Sound = Clip("Dead2Sound");
        an.BoSound = Clip("BoSound");
        an.ViSound = Clip("ViSound");
        an.WinSound = Clip("WinSound");
        an.Win2Sound = Clip("Win2Sound");
        an.Cage = Obj("Cage");
        an.CageE = Prefab("CageE");
        an.KillM = Obj("KillM");
        an.KeyM = Obj("KeyM");
        an.K = screens.K;
        an.W = screens.W;
        an.L = screens.L;
        an.ApeB = Obj("ApeB", "Ape", typeof(Renderer));
        // Parenting ApeB to the player makes its activeInHierarchy follow the player's.
        an.ApeB.transform.parent = player.transform;
        an.ApeBlack = Obj("ApeBlack");
        // Setting activeSelf directly bypasses the active setter, so no "deactivate" line is
        // reported.
        an.ApeBlack.activeSelf = false;
        an.Kinf = Obj("Kinf");
        an.Kinf2 = Obj("Kinf2");
        player.AddComponent<M>().jumpButton = Gui("JumpButton", 20, 20);

        // The buttons sit in a row at x 700, 600 and 500, y 20, each 80 square. Each script's
        // StopButton is its own texture, so Host.Touch("EnterButton") taps (740, 60).
        GUITexture enter = Gui("EnterButton", 700, 20);
        enter.gameObject.AddComponent<Enter>().StopButton = enter;
        GUITexture hit = Gui("HitButton", 600, 20);
        hit.gameObject.AddComponent<Hit>().StopButton = hit;
        GUITexture roll = Gui("RollButton", 500, 20);
        roll.gameObject.AddComponent<Roll>().StopButton = roll;
        // Face and Countdown each get a separate array of five textures, named DiamondTexture0 to
        // DiamondTexture4.
        Gui("Face", 360, 400).gameObject.AddComponent<FaceGui>().DiamondTexture = Textures("DiamondTexture", 5);
        Gui("Countdown", 360, 200).gameObject.AddComponent<ParkCoundown>().DiamondTexture = Textures("DiamondTexture", 5);

        Obj("Car", "Car", typeof(AudioSource), typeof(Collider), typeof(PoliceSound), typeof(Park), typeof(ParkOk));
        Obj("LD", "LD", typeof(Collider), typeof(ParkLd));
        Obj("LU", "LU", typeof(Collider), typeof(ParkLup));
        Obj("RD", "RD", typeof(Collider), typeof(ParkRd));
        Obj("RU", "RU", typeof(Collider), typeof(ParkRup));

        // Each door gets its own DoorSound clip object, both with the same name.
        Obj("Door", null, typeof(Animation), typeof(AudioSource), typeof(Collider), typeof(Open)).GetComponent<Open>().DoorSound = Clip("DoorSound");
        Obj("AutoDoor", null, typeof(Animation), typeof(AudioSource), typeof(Collider), typeof(OPENAU)).GetComponent<OPENAU>().DoorSound = Clip("DoorSound");

        GameObject enemy = Obj("Enemy", null, typeof(Collider), typeof(MeleAi), typeof(MeleGo), typeof(AIMotor));
        enemy.transform.position = new Vector3(0, 0, 15);
        // The projectiles are prefabs, so they appear in the scene only through Instantiate.
        enemy.GetComponent<MeleAi>().projectile2 = Prefab("projectile2");
        enemy.GetComponent<MeleAi>().projectile3 = Prefab("projectile3");
        enemy.GetComponent<MeleGo>().speed = 1;
        Obj("Blade", null, typeof(Collider), typeof(MeleHit)).GetComponent<MeleHit>().blood = Prefab("blood");
        Obj("Mele", "MELE").transform.position = new Vector3(3, 0, 0);
        Obj("Fail", null, typeof(FailAn));
        // Things the player can touch, for the trigger command.
        Obj("Grass", "Grass", typeof(Collider));
        Obj("Projectile", "Projectile", typeof(Collider));
        Obj("Skull", "Skull", typeof(Collider));
    }

    /// <summary>
    /// Without a tag the object keeps "Untagged".
    /// </summary>
    static GameObject Obj(string name, string tag = null, params Type[] components)
    {
        var o = new GameObject(name);
        if (tag != null) o.tag = tag;
        foreach (Type t in components) o.AddComponent(t);
        return o;
    }

    /// <summary>An object that only Instantiate brings into the scene.</summary>
    static GameObject Prefab(string name)
    {
        GameObject p = Obj(name);
        // Once out of Engine.Objects, the prefab gets no frame calls and FindWithTag does not find
        // it. Instantiate copies its components into a new object that is in the scene.
        Engine.Objects.Remove(p);
        return p;
    }

    /// <summary>A screen image at that pixel rectangle.</summary>
    static GUITexture Gui(string name, float x, float y, float width = 80, float height = 80)
    {
        // Images are 80 by 80 unless a size is given.
        GUITexture g = Obj(name).AddComponent<GUITexture>();
        g.pixelInset = new Rect(x, y, width, height);
        return g;
    }

    /// <summary>A full-size screen image that starts hidden.</summary>
    static GameObject Hidden(string name)
    {
        // At 800 by 480, a 400 by 240 image at (200, 120) is centred: 200 + 400/2 = 400 and 120 +
        // 240/2 = 240.
        GameObject o = Gui(name, 200, 120, 400, 240).gameObject;
        o.activeSelf = false;
        return o;
    }

    /// <summary>
    /// The clip's name is the field's name, and it shows in the "sound" reports.
    /// </summary>
    static AudioClip Clip(string name) => new AudioClip { name = name };

    static Texture2D[] Textures(string name, int count) =>
        Enumerable.Range(0, count).Select(i => new Texture2D { name = name + i }).ToArray();
}
