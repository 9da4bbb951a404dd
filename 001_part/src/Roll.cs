/*
 * Reads touches on a stop button, raises four static flags on a press and clears two of them on a
 * timer. ROk and LOk also act as a lock, so further presses are ignored until RChange has
 * finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Roll : MonoBehaviour
{
    public virtual void Start()
    {
        // Statics outlive scene loads, so Start resets all five.
        F = 0;
        FowardOk = false;
        ROk = false;
        FOk = false;
        LOk = false;
    }

    public virtual void Update()
    {
        int Touches = Input.touchCount;
        if (Touches > 0)
        {
            for (int i = 0; i < Touches; i++)
            {
                Touch t = Input.GetTouch(i);
                // Accepted only when ROk and LOk are both clear; a tap at t=0 clears ROk at 0.8 s
                // and LOk at 1.8 s, so the next press counts from 1.8 s.
                if (StopButton.HitTest(t.position) && !ROk && !LOk)
                {
                    LOk = true;
                    FOk = true;
                    ROk = true;
                    FowardOk = true;
                    // F gains one frame's time for each accepted press.
                    F += Time.deltaTime;
                    StartCoroutine(RChange());
                }
                if (Input.GetTouch(i).phase == TouchPhase.Ended && StopButton.HitTest(t.position))
                {
                    MonoBehaviour.print("NoStop");
                }
            }
        }
    }

    public virtual IEnumerator RChange()
    {
        // FOk and FowardOk stay set; only ROk and LOk are cleared here.
        yield return new WaitForSeconds(0.8f);
        ROk = false;
        yield return new WaitForSeconds(1);
        LOk = false;
    }

    public virtual void Main()
    {
    }

    public GUITexture StopButton;
    [NonSerialized]
    public static bool FowardOk;
    [NonSerialized]
    public static bool FOk;
    [NonSerialized]
    public static bool ROk;
    [NonSerialized]
    public static bool LOk;
    [NonSerialized]
    public static float F;
}
