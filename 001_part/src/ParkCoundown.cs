/*
 * Shows a countdown texture that advances one image per second while all four Park flags are set
 * and An.Win, Crack.CrackOver and An.Timer are all false.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkCoundown : MonoBehaviour
{
    [NonSerialized]
    public static int CoundownOk2 = UnityBuiltins.parseInt(CoundownOk);

    public virtual void Start()
    {
        CoundownOk = 0;
        CoundownOk2 = 0;
        // The object starts inactive, so Update runs only after something activates it.
        gameObject.active = false;
    }

    public virtual void Update()
    {
        guiTexture.texture = DiamondTexture[CoundownOk2];
        if (!An.Win && ParkLd.LdOK && ParkRd.RdOK && ParkRup.RUpOK && ParkLup.LUpOK && CoundownOk <= 4 && !Crack.CrackOver && !An.Timer)
        {
            // Counting stops once CoundownOk passes 4; with frame times under a second the index
            // ends at 4, so DiamondTexture needs five entries.
            CoundownOk += Time.deltaTime;
            CoundownOk2 = ((int)CoundownOk);
        }
    }

    public virtual void Main()
    {
    }

    public Texture2D[] DiamondTexture;
    [NonSerialized]
    public static float CoundownOk;
}
