/*
 * Acts as a hand-off scene: it paints a full-screen background and, on every GUI pass, reads
 * Menu1.levelgo. It then asks to load the scene named "Level" plus that number once the engine
 * reports the scene can be loaded. Menu1 sets levelgo and then loads this scene, so a level is
 * chosen before this code runs. If the target scene is not yet loadable, that pass does nothing
 * and the check repeats on the next one, keeping this screen up until it succeeds. A levelgo
 * outside 1 to 40, including 0, loads nothing and leaves this screen shown.
 */
using System;
using UnityEngine;

[Serializable]
public class Preload : MonoBehaviour
{
    public GameObject BearSound;
    public GUISkin PreLoadSkin;
    public Vector2 LabelPos = new Vector2(0.5f, 0.5f);
    public Vector2 LabelSize = new Vector2(300, 800);
    public Vector2 ButtonPos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtonSize = new Vector2(100, 40);
    /// <summary>
    /// Stretched over the real screen in pixels; no design-canvas scaling is applied in this scene.
    /// </summary>
    public Texture BackGround;
    // Public variables can be controlled in the Inspector
    private int Percent;

    public virtual void  Awake()
    {
    }

    /// <summary>
    /// No state is kept between passes; each call decides afresh from levelgo, so the load request
    /// repeats on every pass until the scene actually changes.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = PreLoadSkin;
        // Drawn before the level checks, so the background is visible on passes where the target
        // scene cannot load yet.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);
        
        // The forty checks are separate ifs, but levelgo holds one value, so at most one branch
        // acts per pass. For example, levelgo 7 skips the first six checks and tries "Level7".
        if (Menu1.levelgo == 1)
        {
            // CanStreamedLevelBeLoaded reports true only once the scene's data is available. Until
            // then this branch does nothing, and the next OnGUI pass asks again.
            if (Application.CanStreamedLevelBeLoaded("Level1"))
                Application.LoadLevel("Level1");
        }
        // The same mapping applies to every number: the value from Menu1 is appended to "Level" to
        // form the scene name.
        if (Menu1.levelgo == 2)
        {
            if (Application.CanStreamedLevelBeLoaded("Level2"))
                Application.LoadLevel("Level2");
        }
        if (Menu1.levelgo == 3)
        {
            if (Application.CanStreamedLevelBeLoaded("Level3"))
                Application.LoadLevel("Level3");
        }
        if (Menu1.levelgo == 4)
        {
            if (Application.CanStreamedLevelBeLoaded("Level4"))
                Application.LoadLevel("Level4");
        }
        if (Menu1.levelgo == 5)
        {
            if (Application.CanStreamedLevelBeLoaded("Level5"))
                Application.LoadLevel("Level5");
        }
        if (Menu1.levelgo == 6)
        {
            if (Application.CanStreamedLevelBeLoaded("Level6"))
                Application.LoadLevel("Level6");
        }
        if (Menu1.levelgo == 7)
        {
            if (Application.CanStreamedLevelBeLoaded("Level7"))
                Application.LoadLevel("Level7");
        }
        if (Menu1.levelgo == 8)
        {
            if (Application.CanStreamedLevelBeLoaded("Level8"))
                Application.LoadLevel("Level8");
        }
        if (Menu1.levelgo == 9)
        {
            if (Application.CanStreamedLevelBeLoaded("Level9"))
                Application.LoadLevel("Level9");
        }
        // Two-digit numbers map the same way, so 10 becomes "Level10". The build's scene names
        // must match these strings exactly for the check to pass.
        if (Menu1.levelgo == 10)
        {
            if (Application.CanStreamedLevelBeLoaded("Level10"))
                Application.LoadLevel("Level10");
        }
        if (Menu1.levelgo == 11)
        {
            if (Application.CanStreamedLevelBeLoaded("Level11"))
                Application.LoadLevel("Level11");
        }
        if (Menu1.levelgo == 12)
        {
            if (Application.CanStreamedLevelBeLoaded("Level12"))
                Application.LoadLevel("Level12");
        }
        if (Menu1.levelgo == 13)
        {
            if (Application.CanStreamedLevelBeLoaded("Level13"))
                Application.LoadLevel("Level13");
        }
        if (Menu1.levelgo == 14)
        {
            if (Application.CanStreamedLevelBeLoaded("Level14"))
                Application.LoadLevel("Level14");
        }
        if (Menu1.levelgo == 15)
        {
            if (Application.CanStreamedLevelBeLoaded("Level15"))
                Application.LoadLevel("Level15");
        }
        if (Menu1.levelgo == 16)
        {
            if (Application.CanStreamedLevelBeLoaded("Level16"))
                Application.LoadLevel("Level16");
        }
        if (Menu1.levelgo == 17)
        {
            if (Application.CanStreamedLevelBeLoaded("Level17"))
                Application.LoadLevel("Level17");
        }
        if (Menu1.levelgo == 18)
        {
            if (Application.CanStreamedLevelBeLoaded("Level18"))
                Application.LoadLevel("Level18");
        }
        if (Menu1.levelgo == 19)
        {
            if (Application.CanStreamedLevelBeLoaded("Level19"))
                Application.LoadLevel("Level19");
        }
        if (Menu1.levelgo == 20)
        {
            if (Application.CanStreamedLevelBeLoaded("Level20"))
                Application.LoadLevel("Level20");
        }
        if (Menu1.levelgo == 21)
        {
            if (Application.CanStreamedLevelBeLoaded("Level21"))
                Application.LoadLevel("Level21");
        }
        if (Menu1.levelgo == 22)
        {
            if (Application.CanStreamedLevelBeLoaded("Level22"))
                Application.LoadLevel("Level22");
        }
        if (Menu1.levelgo == 23)
        {
            if (Application.CanStreamedLevelBeLoaded("Level23"))
                Application.LoadLevel("Level23");
        }
        if (Menu1.levelgo == 24)
        {
            if (Application.CanStreamedLevelBeLoaded("Level24"))
                Application.LoadLevel("Level24");
        }
        if (Menu1.levelgo == 25)
        {
            if (Application.CanStreamedLevelBeLoaded("Level25"))
                Application.LoadLevel("Level25");
        }
        if (Menu1.levelgo == 26)
        {
            if (Application.CanStreamedLevelBeLoaded("Level26"))
                Application.LoadLevel("Level26");
        }
        if (Menu1.levelgo == 27)
        {
            if (Application.CanStreamedLevelBeLoaded("Level27"))
                Application.LoadLevel("Level27");
        }
        if (Menu1.levelgo == 28)
        {
            if (Application.CanStreamedLevelBeLoaded("Level28"))
                Application.LoadLevel("Level28");
        }
        if (Menu1.levelgo == 29)
        {
            if (Application.CanStreamedLevelBeLoaded("Level29"))
                Application.LoadLevel("Level29");
        }
        // Branches only read levelgo and none resets it, so the value stays set after the level
        // has loaded.
        if (Menu1.levelgo == 30)
        {
            if (Application.CanStreamedLevelBeLoaded("Level30"))
                Application.LoadLevel("Level30");
        }
        if (Menu1.levelgo == 31)
        {
            if (Application.CanStreamedLevelBeLoaded("Level31"))
                Application.LoadLevel("Level31");
        }
        if (Menu1.levelgo == 32)
        {
            if (Application.CanStreamedLevelBeLoaded("Level32"))
                Application.LoadLevel("Level32");
        }
        if (Menu1.levelgo == 33)
        {
            if (Application.CanStreamedLevelBeLoaded("Level33"))
                Application.LoadLevel("Level33");
        }
        if (Menu1.levelgo == 34)
        {
            if (Application.CanStreamedLevelBeLoaded("Level34"))
                Application.LoadLevel("Level34");
        }
        if (Menu1.levelgo == 35)
        {
            if (Application.CanStreamedLevelBeLoaded("Level35"))
                Application.LoadLevel("Level35");
        }
        if (Menu1.levelgo == 36)
        {
            if (Application.CanStreamedLevelBeLoaded("Level36"))
                Application.LoadLevel("Level36");
        }
        if (Menu1.levelgo == 37)
        {
            if (Application.CanStreamedLevelBeLoaded("Level37"))
                Application.LoadLevel("Level37");
        }
        if (Menu1.levelgo == 38)
        {
            if (Application.CanStreamedLevelBeLoaded("Level38"))
                Application.LoadLevel("Level38");
        }
        if (Menu1.levelgo == 39)
        {
            if (Application.CanStreamedLevelBeLoaded("Level39"))
                Application.LoadLevel("Level39");
        }
        // Level 40 is the last number mapped; a larger levelgo matches no branch, so this screen
        // stays up and nothing is loaded.
        if (Menu1.levelgo == 40)
        {
            if (Application.CanStreamedLevelBeLoaded("Level40"))
                Application.LoadLevel("Level40");
        }
    }

} // class Preload
