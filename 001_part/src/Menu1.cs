/*
 * Draws the level-select screen: a full-screen background, a level 1 button, buttons for levels 2
 * to 40, and a Menu button. Levels 2 to 40 appear only when the matching LoadStage flag equals 1
 * or Test is on. Clicking a level button stores its number in the static levelgo and loads the
 * "preload" scene, where Preload reads levelgo to choose which Level scene to open. Buttons are
 * laid out on an 800x480 canvas; Awake computes the scale once, and OnGUI applies it after the
 * background but before the buttons. The Menu button loads "MainMenu" instead and leaves levelgo
 * unchanged.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Menu1 : MonoBehaviour
{
    /// <summary>
    /// Assigned before anything is drawn, so every button on this screen takes its look from this
    /// skin.
    /// </summary>
    public GUISkin StartSkin;
    /// <summary>
    /// Stretched over the whole real screen in pixels, independent of the design-canvas scale.
    /// </summary>
    public Texture BackGround;
    public GUISkin StartSkin2;
    /// <summary>
    /// Centre of the level 1 button in 800x480 design-canvas units, not a screen fraction; the
    /// button's rect is built around this point.
    /// </summary>
    public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
    /// <summary>
    /// Width and height shared by every button on this screen, levels 1 to 40 and Menu alike, so
    /// changing it resizes all of them.
    /// </summary>
    public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
    /// <summary>
    /// Centres for levels 2 to 40 follow the same convention as Button1Pos, and each is read only
    /// by the button with its own number.
    /// </summary>
    public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button5Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button6Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button7Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button8Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button9Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button10Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button11Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button12Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button13Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button14Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button15Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button16Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button17Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button18Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button19Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button20Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button21Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button22Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button23Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button24Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button25Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button26Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button27Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button28Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button29Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button30Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button31Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button32Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button33Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button34Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button35Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button36Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button37Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button38Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button39Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button40Pos = new Vector2(0.5f, 0.5f);
    /// <summary>
    /// Design resolution that all button positions and sizes are authored against; Awake divides
    /// the real screen size by these.
    /// </summary>
    private float baseW = 800;
    private float baseH = 480;
    // Public variables can be controlled in the Inspector
    private Vector2 scale;
    /// <summary>
    /// Centre of the Menu button, which is sized by Button1Size like the level buttons.
    /// </summary>
    public Vector2 ButtonMPos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtonBaPos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtonBaSize = new Vector2(0.5f, 0.5f);
    /// <summary>
    /// Static, so the chosen level number outlives the scene change to "preload" and Preload can
    /// read it there. Until a level button is clicked it holds the int default of 0.
    /// </summary>
    [NonSerialized]
    public static int levelgo;
    /// <summary>
    /// When true, buttons 2 to 40 are shown regardless of the LoadStage flags.
    /// </summary>
    public bool Test;
    public GUISkin StartSkin3;
    private bool Preload;

    /// <summary>
    /// The scale is fixed here from the screen size at wake-up, so a later change of resolution or
    /// orientation does not alter it.
    /// </summary>
    public virtual void  Awake()
    {
        // Each axis is scaled separately: a 1280x720 screen gives (1.6, 1.5), so the canvas
        // stretches unevenly when the aspect ratio differs from 800x480.
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    // Use this for initialization
    public virtual void  Start()
    {
    }

    /// <summary>
    /// Runs once per GUI event, possibly several times a frame. Buttons are immediate-mode, so
    /// GUI.Button returns true only on the pass that handles the click.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = StartSkin;
        // Drawn before ScaleAroundPivot, so this Rect is in real screen pixels and the background
        // covers the full screen at any resolution.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);
        
        //Mobile
        GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
        // ScaleAroundPivot maps the canvas onto the screen from the top-left corner. With Pos
        // (400, 240) and Size (200, 60), the rect is (300, 210, 200, 60), drawn on a 1600x960
        // screen at (600, 420, 400, 120). Level 1 has no unlock check.
        if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "1"))
        {
            // Set before LoadLevel so the value is in place when the preload scene reads it.
            levelgo = 1;
            // Writes a fixed marker to the console and has no effect on control flow.
            MonoBehaviour.print("SETaaaa");
            // Levels are not loaded directly; every level goes through "preload", where Preload
            // turns levelgo into a scene name.
            Application.LoadLevel("preload");
        }
        // Level 2 shows only when LoadStage.level2go is exactly 1; any other value hides it unless
        // Test is set. Levels 3 to 40 repeat this pattern, each with its own flag, position and
        // number.
        if (LoadStage.level2go == 1 || Test == true)
        {
            // Button2Pos gives the centre, but both the offset and the size come from Button1Size,
            // as for every later button.
            if (GUI.Button(new Rect(Button2Pos.x - Button1Size.x / 2, Button2Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "2"))
            {
                // Each branch writes the same number its button displays, so levelgo matches the
                // label that was clicked.
                levelgo = 2;
                MonoBehaviour.print("SETaaa");
                Application.LoadLevel("preload");
            }
        }
        // Flags are independent: level 3 can show while level 2 is hidden, because no check looks
        // at earlier levels.
        if (LoadStage.level3go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button3Pos.x - Button1Size.x / 2, Button3Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "3"))
            {
                levelgo = 3;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level4go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button4Pos.x - Button1Size.x / 2, Button4Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "4"))
            {
                levelgo = 4;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level5go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button5Pos.x - Button1Size.x / 2, Button5Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "5"))
            {
                levelgo = 5;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level6go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button6Pos.x - Button1Size.x / 2, Button6Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "6"))
            {
                levelgo = 6;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level7go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button7Pos.x - Button1Size.x / 2, Button7Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "7"))
            {
                levelgo = 7;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level8go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button8Pos.x - Button1Size.x / 2, Button8Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "8"))
            {
                levelgo = 8;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level9go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button9Pos.x - Button1Size.x / 2, Button9Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "9"))
            {
                levelgo = 9;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level10go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button10Pos.x - Button1Size.x / 2, Button10Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "10"))
            {
                levelgo = 10;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level11go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button11Pos.x - Button1Size.x / 2, Button11Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "11"))
            {
                levelgo = 11;
                Application.LoadLevel("preload");
            }
        }
        // Each flag is read again on every GUI pass, so a flag that changes while this scene is
        // open shows or hides its button immediately.
        if (LoadStage.level12go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button12Pos.x - Button1Size.x / 2, Button12Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "12"))
            {
                levelgo = 12;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level13go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button13Pos.x - Button1Size.x / 2, Button13Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "13"))
            {
                levelgo = 13;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level14go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button14Pos.x - Button1Size.x / 2, Button14Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "14"))
            {
                levelgo = 14;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level15go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button15Pos.x - Button1Size.x / 2, Button15Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "15"))
            {
                levelgo = 15;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level16go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button16Pos.x - Button1Size.x / 2, Button16Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "16"))
            {
                levelgo = 16;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level17go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button17Pos.x - Button1Size.x / 2, Button17Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "17"))
            {
                levelgo = 17;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level18go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button18Pos.x - Button1Size.x / 2, Button18Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "18"))
            {
                levelgo = 18;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level19go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button19Pos.x - Button1Size.x / 2, Button19Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "19"))
            {
                levelgo = 19;
                Application.LoadLevel("preload");
            }
        }
        // A flag value of 0, 2 or -1 all count as locked; only a value equal to 1 reveals the
        // button.
        if (LoadStage.level20go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button20Pos.x - Button1Size.x / 2, Button20Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "20"))
            {
                levelgo = 20;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level21go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button21Pos.x - Button1Size.x / 2, Button21Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "21"))
            {
                levelgo = 21;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level22go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button22Pos.x - Button1Size.x / 2, Button22Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "22"))
            {
                levelgo = 22;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level23go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button23Pos.x - Button1Size.x / 2, Button23Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "23"))
            {
                levelgo = 23;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level24go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button24Pos.x - Button1Size.x / 2, Button24Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "24"))
            {
                levelgo = 24;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level25go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button25Pos.x - Button1Size.x / 2, Button25Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "25"))
            {
                levelgo = 25;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level26go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button26Pos.x - Button1Size.x / 2, Button26Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "26"))
            {
                levelgo = 26;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level27go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button27Pos.x - Button1Size.x / 2, Button27Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "27"))
            {
                levelgo = 27;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level28go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button28Pos.x - Button1Size.x / 2, Button28Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "28"))
            {
                levelgo = 28;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level29go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button29Pos.x - Button1Size.x / 2, Button29Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "29"))
            {
                levelgo = 29;
                Application.LoadLevel("preload");
            }
        }
        // With the field defaults of (0.5, 0.5) for both centre and size, a button's rect is
        // (0.25, 0.25, 0.5, 0.5). That is less than one canvas unit square at the top-left, so
        // usable positions and sizes come from the Inspector.
        if (LoadStage.level30go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button30Pos.x - Button1Size.x / 2, Button30Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "30"))
            {
                levelgo = 30;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level31go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button31Pos.x - Button1Size.x / 2, Button31Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "31"))
            {
                levelgo = 31;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level32go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button32Pos.x - Button1Size.x / 2, Button32Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "32"))
            {
                levelgo = 32;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level33go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button33Pos.x - Button1Size.x / 2, Button33Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "33"))
            {
                levelgo = 33;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level34go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button34Pos.x - Button1Size.x / 2, Button34Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "34"))
            {
                levelgo = 34;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level35go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button35Pos.x - Button1Size.x / 2, Button35Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "35"))
            {
                levelgo = 35;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level36go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button36Pos.x - Button1Size.x / 2, Button36Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "36"))
            {
                levelgo = 36;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level37go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button37Pos.x - Button1Size.x / 2, Button37Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "37"))
            {
                levelgo = 37;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level38go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button38Pos.x - Button1Size.x / 2, Button38Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "38"))
            {
                levelgo = 38;
                Application.LoadLevel("preload");
            }
        }
        if (LoadStage.level39go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button39Pos.x - Button1Size.x / 2, Button39Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "39"))
            {
                levelgo = 39;
                Application.LoadLevel("preload");
            }
        }
        // Level 40 is the last unlock check; no button exists for a higher number, so this screen
        // only ever sets levelgo to a value from 1 to 40.
        if (LoadStage.level40go == 1 || Test == true)
        {
            if (GUI.Button(new Rect(Button40Pos.x - Button1Size.x / 2, Button40Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "40"))
            {
                // As in every level branch, the click sets levelgo and requests "preload" in the
                // same pass, and the rest of this OnGUI call still runs afterwards.
                levelgo = 40;
                Application.LoadLevel("preload");
            }
        }
        // Drawn after all level buttons and with no condition. It loads "MainMenu" directly and
        // does not touch levelgo.
        if (GUI.Button(new Rect(ButtonMPos.x - Button1Size.x / 2, ButtonMPos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "Menu"))
            Application.LoadLevel("MainMenu");
    }
}
