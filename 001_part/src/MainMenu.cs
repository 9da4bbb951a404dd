/*
 * Draws the title screen with immediate-mode GUI: a full-screen background, then buttons laid out
 * in an 800 by 480 reference space and stretched to the real screen. Awake computes the scale
 * once, and OnGUI applies it on every GUI event before drawing the buttons. The buttons load the
 * "Menu" scene, open store or social pages, or quit, and each group is styled by the GUISkin
 * assigned just before it.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu : MonoBehaviour
{
    public  GUISkin StartSkin;

    public  Texture BackGround;

    public  GUISkin StartSkin2;

    public  GUISkin StartSkin3;

    public  GUISkin StartSkin4;

    public  GUISkin StartSkin5;

    public  GUISkin StartSkin6;

    public  GUISkin StartSkin7;

    /// <summary>
    /// Each Pos is a button's centre in reference units, not a screen fraction; OnGUI subtracts
    /// half the size to get the top-left corner.
    /// </summary>
    public  Vector2 Button1Pos = new Vector2(.5f,.5f);

    public  Vector2 Button2Pos = new Vector2(.5f,.5f);

    public  Vector2 Button3Pos = new Vector2(.5f,.5f);

    public  Vector2 Button4Pos = new Vector2(.5f,.5f);

    public  Vector2 Button5Pos = new Vector2(.5f,.5f);

    public  Vector2 Button6Pos = new Vector2(.5f,.5f);

    public  Vector2 Button7Pos = new Vector2(.5f,.5f);

    public  Vector2 ButtoncPos = new Vector2(.5f,.5f);

    public  Vector2 ButtoncSize = new Vector2(.5f,.5f);

    /// <summary>
    /// Some buttons borrow other buttons' sizes. RATE and EXIT use Button1Size, MOREGAMES uses
    /// Button2Size, the Button5Pos button uses ButtonnewSize, and the ButtonzPos button uses
    /// ButtonmSize, so changing one size can resize several buttons.
    /// </summary>
    public  Vector2 Button1Size = new Vector2(100,40);

    public  Vector2 Button2Size = new Vector2(100,40);

    public  Vector2 Button3Size = new Vector2(100,40);

    public  Vector2 Button4Size = new Vector2(100,40);

    public  Vector2 Button6Size = new Vector2(100,40);

    public  Vector2 ButtonnewSize = new Vector2(100,40);

    public  Vector2 ButtonnewPos = new Vector2(.5f,.5f);

    public  Vector2 ButtonmPos = new Vector2(.5f,.5f);

    public  Vector2 ButtonmSize = new Vector2(.5f,.5f);

    public  Vector2 ButtonzPos = new Vector2(.5f,.5f);

    private  float baseW = 800;

    private  float baseH = 480;

    private  Vector2 scale;

    [System.NonSerialized]
    public static  int SLevelGo = 0;

    private  bool Preload;

    public virtual void Awake () 
    {
    // Example: a 1600x960 screen gives scale (2,2), while 1280x720 gives (1.6,1.5), so the layout
    // stretches unevenly when the aspect ratio differs from 5:3.
    scale.x =  UnityScript.Lang.UnityBuiltins.parseFloat(Screen.width)/baseW;
    scale.y =  UnityScript.Lang.UnityBuiltins.parseFloat(Screen.height)/baseH;
    }

    public virtual void Start () 
    {
    iPhoneSettings.screenCanDarken = false;
    }

    public virtual void OnGUI () 
    {
    // Drawn before ScaleAroundPivot, so the background uses real pixels and fills the screen;
    // everything after it is scaled around the top-left corner.
    GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height),BackGround);
    GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
    GUI.skin = StartSkin;
    // Example: Button1Pos (400,240) with Button1Size (100,40) gives the rect (350,220,100,40),
    // which at scale (2,2) covers (700,440) to (900,520) on screen.
    if(GUI.Button(new Rect(Button1Pos.x - Button1Size.x/2,Button1Pos.y - Button1Size.y/2,Button1Size.x,Button1Size.y),"START")){
    Preload=true;
    Application.LoadLevel("Menu");
    }
    if(GUI.Button(new Rect(Button2Pos.x - Button1Size.x/2,Button2Pos.y - Button1Size.y/2,Button1Size.x,Button1Size.y),"RATE")){
    Application.OpenURL("market://details?id=com.example.MS");
    }
    if(GUI.Button(new Rect(Button3Pos.x - Button2Size.x/2,Button3Pos.y - Button2Size.y/2,Button2Size.x,Button2Size.y),"MOREGAMES")){
    Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
    }
    if(GUI.Button(new Rect(Button4Pos.x - Button1Size.x/2,Button4Pos.y - Button1Size.y/2,Button1Size.x,Button1Size.y),"EXIT")){
    Application.Quit();
    }
    // A skin applies to every button drawn after it until the next assignment, so the order of
    // these blocks decides each button's look.
    GUI.skin = StartSkin6;
    if(GUI.Button(new Rect(Button6Pos.x - Button6Size.x/2,Button6Pos.y - Button6Size.y/2,Button6Size.x,Button6Size.y),"")){
    Application.OpenURL("https://www.facebook.com/SampleStudioPage");
    }
    GUI.skin = StartSkin2;
    if(GUI.Button(new Rect(Button5Pos.x - ButtonnewSize.x/2,Button5Pos.y - ButtonnewSize.y/2,ButtonnewSize.x,ButtonnewSize.y),"")){
    Application.OpenURL("market://details?id=com.example.Of");
    }
    GUI.skin = StartSkin3;
    if(GUI.Button(new Rect(ButtonmPos.x - ButtonmSize.x/2,ButtonmPos.y - ButtonmSize.y/2,ButtonmSize.x,ButtonmSize.y),"")){
    Application.OpenURL("market://details?id=com.example.Taxi2");
    }
    GUI.skin = StartSkin5;
    if(GUI.Button(new Rect(ButtonzPos.x - ButtonmSize.x/2,ButtonzPos.y - ButtonmSize.y/2,ButtonmSize.x,ButtonmSize.y),"")){
    Application.OpenURL("market://details?id=com.example.Ni");
    }
    }

    public virtual void Main () 
    {
    }

    public MainMenu ()
    {
    Button1Pos = new Vector2(.5f,.5f);
    Button2Pos = new Vector2(.5f,.5f);
    Button3Pos = new Vector2(.5f,.5f);
    Button4Pos = new Vector2(.5f,.5f);
    Button5Pos = new Vector2(.5f,.5f);
    Button6Pos = new Vector2(.5f,.5f);
    Button7Pos = new Vector2(.5f,.5f);
    ButtoncPos = new Vector2(.5f,.5f);
    ButtoncSize = new Vector2(.5f,.5f);
    Button1Size = new Vector2(100,40);
    Button2Size = new Vector2(100,40);
    Button3Size = new Vector2(100,40);
    Button4Size = new Vector2(100,40);
    Button6Size = new Vector2(100,40);
    ButtonnewSize = new Vector2(100,40);
    ButtonnewPos = new Vector2(.5f,.5f);
    ButtonmPos = new Vector2(.5f,.5f);
    ButtonmSize = new Vector2(.5f,.5f);
    ButtonzPos = new Vector2(.5f,.5f);
    baseW = 800;
    baseH = 480;
    }
}
