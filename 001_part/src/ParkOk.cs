/*
 * Each frame reads the four static flags set by ParkLd, ParkRd, ParkRup and ParkLup, and tells
 * apart all four being set from all being set except ParkLup.LUpOK.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkOk : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (ParkLd.LdOK && ParkRd.RdOK && ParkRup.RUpOK && ParkLup.LUpOK)
        {
        }
        if (ParkLd.LdOK && ParkRd.RdOK && ParkRup.RUpOK && !ParkLup.LUpOK)
        {
        }
    }

    public virtual void Main()
    {
    }
}
