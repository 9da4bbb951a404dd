/*
 * Shows the chapter menu that leads to the five level-select scenes CMenu1 to CMenu5, plus a
 * button back to MainMenu. It uses the same 800x480 base layout scaled in Awake and applied in
 * OnGUI. The first chapter is always open. Each later chapter opens when the LoadStage flag for
 * its first level (9, 17, 25 or 33) equals 1, or when Test is set.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

[Serializable()]
public class ChooseMenu : MonoBehaviour
{
    public GUISkin StartSkin;
    public Texture BackGround;
    public GUISkin StartSkin2;
    /// <summary>
    /// Centre of the first chapter button; Button2Pos to Button5Pos place the next four.
    /// </summary>
    public Vector2 Button1Pos = new Vector2(.5f, .5f);
    /// <summary>
    /// Width and height shared by all five chapter buttons, in base units.
    /// </summary>
    public Vector2 Button1Size = new Vector2(.5f, .5f);
    public Vector2 Button2Pos = new Vector2(.5f, .5f);
    public Vector2 Button3Pos = new Vector2(.5f, .5f);
    public Vector2 Button4Pos = new Vector2(.5f, .5f);
    public Vector2 Button5Pos = new Vector2(.5f, .5f);
    public Vector2 Button6Pos = new Vector2(.5f, .5f);
    public Vector2 Button7Pos = new Vector2(.5f, .5f);
    public Vector2 Button8Pos = new Vector2(.5f, .5f);
    public Vector2 Button9Pos = new Vector2(.5f, .5f);
    public Vector2 Button10Pos = new Vector2(.5f, .5f);
    public Vector2 Button11Pos = new Vector2(.5f, .5f);
    public Vector2 Button12Pos = new Vector2(.5f, .5f);
    public Vector2 Button13Pos = new Vector2(.5f, .5f);
    public Vector2 Button14Pos = new Vector2(.5f, .5f);
    public Vector2 Button15Pos = new Vector2(.5f, .5f);
    public Vector2 Button16Pos = new Vector2(.5f, .5f);
    public Vector2 Button17Pos = new Vector2(.5f, .5f);
    public Vector2 Button18Pos = new Vector2(.5f, .5f);
    public Vector2 Button19Pos = new Vector2(.5f, .5f);
    public Vector2 Button20Pos = new Vector2(.5f, .5f);
    public Vector2 Button21Pos = new Vector2(.5f, .5f);
    public Vector2 Button22Pos = new Vector2(.5f, .5f);
    public Vector2 Button23Pos = new Vector2(.5f, .5f);
    public Vector2 Button24Pos = new Vector2(.5f, .5f);
    public Vector2 Button25Pos = new Vector2(.5f, .5f);
    public Vector2 Button26Pos = new Vector2(.5f, .5f);
    public Vector2 Button27Pos = new Vector2(.5f, .5f);
    public Vector2 Button28Pos = new Vector2(.5f, .5f);
    public Vector2 Button29Pos = new Vector2(.5f, .5f);
    public Vector2 Button30Pos = new Vector2(.5f, .5f);
    public Vector2 Button31Pos = new Vector2(.5f, .5f);
    public Vector2 Button32Pos = new Vector2(.5f, .5f);
    public Vector2 Button33Pos = new Vector2(.5f, .5f);
    public Vector2 Button34Pos = new Vector2(.5f, .5f);
    public Vector2 Button35Pos = new Vector2(.5f, .5f);
    public Vector2 Button36Pos = new Vector2(.5f, .5f);
    float baseW = 800;
    float baseH = 480;
    Vector2 scale;
    public Vector2 Button37Pos = new Vector2(.5f, .5f);
    public Vector2 ButtonNePos = new Vector2(.5f, .5f);
    public Vector2 ButtonBaPos = new Vector2(.5f, .5f);
    /// <summary>
    /// Size of the button back to MainMenu, in base units.
    /// </summary>
    public Vector2 ButtonBaSize = new Vector2(.5f, .5f);
    [System.NonSerialized]
    public static int levelgo;
    public bool Test;
    public GUISkin StartSkin3;
    bool Preload = false;
    public virtual void Awake()
    {
        // Base-to-pixel factor, computed once: a 1280x768 screen gives (1.6, 1.6).
        this.scale = new Vector2(Screen.width/this.baseW, Screen.height/this.baseH);
    }
    public virtual void Start()
    {
    }
    public virtual void OnGUI()
    {
        GUI.skin = this.StartSkin;
        // Makes every Rect below, in either skin, a base-unit rectangle scaled by the factor from
        // Awake.
        GUIUtility.ScaleAroundPivot(this.scale, Vector2.zero);
        // Drawn with no condition, so CMenu1 is always reachable. The Rect is centred on
        // Button1Pos: (200, 150) with size (120, 60) gives corner (140, 120).
        if(GUI.Button(new Rect(this.Button1Pos.x - (this.Button1Size.x / 2), this.Button1Pos.y - (this.Button1Size.y / 2), this.Button1Size.x, this.Button1Size.y), string.Empty))
        {
            Application.LoadLevel("CMenu1");
        }
        // Each chapter unlocks eight levels after the one before: 9, 17, 25 and 33 open CMenu2 to
        // CMenu5.
        if(LoadStage.level9go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(this.Button2Pos.x - (this.Button1Size.x / 2), this.Button2Pos.y - (this.Button1Size.y / 2), this.Button1Size.x, this.Button1Size.y), string.Empty))
            {
                Application.LoadLevel("CMenu2");
            }
        }
        if(LoadStage.level17go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(this.Button3Pos.x - (this.Button1Size.x / 2), this.Button3Pos.y - (this.Button1Size.y / 2), this.Button1Size.x, this.Button1Size.y), string.Empty))
            {
                Application.LoadLevel("CMenu3");
            }
        }
        // The same level25go flag also reveals the first button inside CMenu4, so that page never
        // opens empty when Test is off.
        if(LoadStage.level25go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(this.Button4Pos.x - (this.Button1Size.x / 2), this.Button4Pos.y - (this.Button1Size.y / 2), this.Button1Size.x, this.Button1Size.y), string.Empty))
            {
                Application.LoadLevel("CMenu4");
            }
        }
        if(LoadStage.level33go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(this.Button5Pos.x - (this.Button1Size.x / 2), this.Button5Pos.y - (this.Button1Size.y / 2), this.Button1Size.x, this.Button1Size.y), string.Empty))
            {
                Application.LoadLevel("CMenu5");
            }
        }
        GUI.skin = this.StartSkin2;
        // Centred on Button10Pos with ButtonBaSize, like the return buttons of the CMenu pages,
        // but it leads to MainMenu.
        if(GUI.Button(new Rect(this.Button10Pos.x - (this.ButtonBaSize.x / 2), this.Button10Pos.y - (this.ButtonBaSize.y / 2), this.ButtonBaSize.x, this.ButtonBaSize.y), string.Empty))
        {
            Application.LoadLevel("MainMenu");
        }
    }
    public virtual void Main()
    {
    }
}
