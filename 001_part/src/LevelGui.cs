/*
 * Draws one button labelled "Level" plus Level1.level on an 800x480 design canvas scaled to the
 * real screen. A click is detected but has no effect.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LevelGui : MonoBehaviour
{
    public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
    public GUISkin StartSkin;
    private float baseW = 800;
    private float baseH = 480;
    // Public variables can be controlled in the Inspector
    private Vector2 scale;

    // Use this for initialization
    public virtual void  Start()
    {
    }

    public virtual void  Awake()
    {
        // Per-axis ratio of real to design size, computed once at wake-up. A 1600x960 screen gives
        // (2, 2).
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    // Update is called once per frame
    public virtual void  Update()
    {
    }

    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
        GUI.skin = StartSkin;
        // The rect is centred on Button1Pos and sized by Button1Size, both in design-canvas units.
        if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "Level" + Level1.level))
        {
        }
    }
}
