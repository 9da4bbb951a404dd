/*
 * Shows the level-select page for levels 33 to 40 and a return button to ChooseMenu, using the
 * same 800x480 scaled layout as the page for 25 to 32. Awake fixes the base-to-pixel factor. Each
 * OnGUI pass first applies that factor and then draws up to eight level buttons, each gated by its
 * LoadStage flag or the Test switch. A click stores the chosen number in static Menu1.levelgo
 * before the preload scene loads, so the choice outlives the scene change.
 */
using UnityEngine;
using System;


[Serializable()]
public class CMenu5 : MonoBehaviour
{
    public GUISkin StartSkin;
    public Texture BackGround;
    public GUISkin StartSkin2;
    public Vector2 Button1Pos = new Vector2(.5f, .5f);
    /// <summary>
    /// Size of each of the eight numbered buttons in base units; OnGUI hard-codes where each one
    /// sits.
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
    /// <summary>
    /// Base-unit centre of the return button; OnGUI subtracts half of ButtonBaSize to get its
    /// corner.
    /// </summary>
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
    /// <summary>
    /// Design resolution; the factor in Awake maps these units onto the real screen.
    /// </summary>
    float baseW = 800;
    float baseH = 480;
    /// <summary>
    /// Base-to-pixel factor, set in Awake and read on every OnGUI pass.
    /// </summary>
    Vector2 scale;
    public Vector2 Button37Pos = new Vector2(.5f, .5f);
    public Vector2 ButtonNePos = new Vector2(.5f, .5f);
    public Vector2 ButtonBaPos = new Vector2(.5f, .5f);
    public Vector2 ButtonBaSize = new Vector2(.5f, .5f);
    /// <summary>
    /// Inspector switch that reveals all eight buttons even if their stages are locked.
    /// </summary>
    public bool Test;
    public GUISkin StartSkin3;
    bool Preload = false;
    public virtual void Awake()
    {
        // Each axis scales on its own: an 800x480 screen gives (1, 1), and a 2400x1440 screen
        // gives (3, 3). The factor is not recomputed if the screen size changes later.
        this.scale = new Vector2(Screen.width/this.baseW, Screen.height/this.baseH);
    }
    public virtual void Start()
    {
    }
    public virtual void OnGUI()
    {
        GUI.skin = this.StartSkin;
        // Pivot at the top-left corner, so base coordinate (15, 105) maps to pixel (15 * scale.x,
        // 105 * scale.y).
        GUIUtility.ScaleAroundPivot(this.scale, Vector2.zero);
        // The button appears only if LoadStage.level33go equals 1 or Test is set; otherwise it is
        // skipped and takes no clicks.
        if(LoadStage.level33go == 1 || this.Test)
        {
            // This is the top-left slot; the other slots step 100 units right and 95 units down.
            if(GUI.Button(new Rect(15f, 105f, this.Button1Size.x, this.Button1Size.y), "33"))
            {
                // The number goes into a static field because instance fields of this component
                // are not carried into the preload scene.
                Menu1.levelgo = 33;
                print ("SETaaa");
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level34go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(115f, 105f, this.Button1Size.x, this.Button1Size.y), "34"))
            {
                Menu1.levelgo = 34;
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level35go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(215f, 105f, this.Button1Size.x, this.Button1Size.y), "35"))
            {
                Menu1.levelgo = 35;
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level36go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(315f, 105f, this.Button1Size.x, this.Button1Size.y), "36"))
            {
                Menu1.levelgo = 36;
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level37go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(15f, 200f, this.Button1Size.x, this.Button1Size.y), "37"))
            {
                Menu1.levelgo = 37;
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level38go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(115f, 200f, this.Button1Size.x, this.Button1Size.y), "38"))
            {
                Menu1.levelgo = 38;
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level39go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(215f, 200f, this.Button1Size.x, this.Button1Size.y), "39"))
            {
                Menu1.levelgo = 39;
                Application.LoadLevel("preload");
            }
        }
        if(LoadStage.level40go == 1 || this.Test)
        {
            if(GUI.Button(new Rect(315f, 200f, this.Button1Size.x, this.Button1Size.y), "40"))
            {
                Menu1.levelgo = 40;
                Application.LoadLevel("preload");
            }
        }
        // Switches skin for the return button; the scaling applied earlier in this pass still
        // holds.
        GUI.skin = this.StartSkin2;
        // Centred on Button10Pos: Button10Pos (400, 440) with ButtonBaSize (100, 50) yields the
        // Rect (350, 415, 100, 50).
        if(GUI.Button(new Rect(this.Button10Pos.x - (this.ButtonBaSize.x / 2), this.Button10Pos.y - (this.ButtonBaSize.y / 2), this.ButtonBaSize.x, this.ButtonBaSize.y), string.Empty))
        {
            Application.LoadLevel("ChooseMenu");
        }
    }
    public virtual void Main()
    {
    }
}
