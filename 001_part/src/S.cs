/*
 * Rescales every active GUITexture and GUIText once at Start, from an 800x480 layout to the
 * current screen, stretching x and y independently.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class S : MonoBehaviour
{
    public S()
    {
        oriScale = new Vector2(800f, 480f);
    }

    public virtual void Start()
    {
        GUITexture[] guiTextureArray = ((GUITexture[])(UnityEngine.Object.FindObjectsOfType(typeof(GUITexture))));
        GUIText[] guiTextArray = ((GUIText[])(UnityEngine.Object.FindObjectsOfType(typeof(GUIText))));
        Vector2 ratio = default(Vector2);
        ratio.x = Screen.width / 800f;
        ratio.y = Screen.height / 480f;
        foreach (GUITexture g in guiTextureArray)
        {
            // On a 1600x960 screen the ratio is (2, 2), so an inset of (10, 20, 100, 50) becomes
            // (20, 40, 200, 100).
            g.pixelInset = new Rect(g.pixelInset.x * ratio.x, g.pixelInset.y * ratio.y, g.pixelInset.width * ratio.x, g.pixelInset.height * ratio.y);
        }
        foreach (GUIText g in guiTextArray)
        {
            // Only the text's position is scaled; its font size is left unchanged.
            g.pixelOffset = new Vector3(g.pixelOffset.x * ratio.x, g.pixelOffset.y * ratio.y);
        }
    }

    public virtual void Main()
    {
    }

    public Vector2 oriScale;
    public Vector2 pixelOffset;
}
