/*
 * Scales the GUI layout from 800x480 to the current screen. It first activates the K, W, L and B
 * hierarchies so their GUITexture and GUIText components are included, because FindObjectsOfType
 * returns only active objects. They are deactivated again right after the search.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Screens : MonoBehaviour
{
    public Screens()
    {
        oriScale = new Vector2(800f, 480f);
    }

    public virtual void Start()
    {
        K.SetActiveRecursively(true);
        W.SetActiveRecursively(true);
        L.SetActiveRecursively(true);
        B.SetActiveRecursively(true);
        // The search must happen while the four hierarchies are active; the arrays keep their
        // references after the hierarchies are hidden, so the scaling below still reaches those
        // components.
        GUITexture[] guiTextureArray = ((GUITexture[])(UnityEngine.Object.FindObjectsOfType(typeof(GUITexture))));
        GUIText[] guiTextArray = ((GUIText[])(UnityEngine.Object.FindObjectsOfType(typeof(GUIText))));
        Vector2 ratio = default(Vector2);
        ratio.x = Screen.width / 800f;
        ratio.y = Screen.height / 480f;
        // Found, so they are hidden again before rescaling.
        K.SetActiveRecursively(false);
        W.SetActiveRecursively(false);
        L.SetActiveRecursively(false);
        B.SetActiveRecursively(false);
        foreach (GUITexture g in guiTextureArray)
        {
            // On a 960x640 screen the ratio is (1.2, 1.333), so an inset width of 100 becomes 120
            // and a height of 60 becomes 80.
            g.pixelInset = new Rect(g.pixelInset.x * ratio.x, g.pixelInset.y * ratio.y, g.pixelInset.width * ratio.x, g.pixelInset.height * ratio.y);
        }
        foreach (GUIText g in guiTextArray)
        {
            g.pixelOffset = new Vector3(g.pixelOffset.x * ratio.x, g.pixelOffset.y * ratio.y);
        }
    }

    public virtual void Main()
    {
    }

    public Vector2 oriScale;
    public Vector2 pixelOffset;
    public GameObject K;
    public GameObject W;
    public GameObject L;
    public GameObject B;
}
