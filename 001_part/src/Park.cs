/*
 * Adds one to the shared An.WinP once markers tagged RD, LD, LU and RU are all inside this
 * trigger. The trigger handlers set and clear one flag per tag. Update turns the four flags into
 * at most one unit of An.WinP and prints the total each frame.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Park : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // POk makes the increment happen once each time all four flags become true; otherwise
        // An.WinP would grow every frame.
        if (Rdd && Ldd && RUU && LUU && !POk)
        {
            An.WinP++;
            POk = true;
        }
        // Losing any marker removes the unit again, but only if it was added, so An.WinP goes back
        // to its earlier value.
        if (!Rdd || !Ldd || !RUU || !LUU)
        {
            if (POk)
            {
                An.WinP--;
                POk = false;
            }
        }
        MonoBehaviour.print(An.WinP);
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "RD")
        {
            Rdd = true;
        }
        if (other.tag == "LD")
        {
            Ldd = true;
        }
        if (other.tag == "LU")
        {
            LUU = true;
        }
        if (other.tag == "RU")
        {
            RUU = true;
        }
    }

    /// <summary>
    /// Repeats the enter logic on each physics step while a marker overlaps, so a flag cleared by
    /// the exit of another collider with the same tag is set again.
    /// </summary>
    public virtual void OnTriggerStay(Collider other)
    {
        if (other.tag == "RD")
        {
            Rdd = true;
        }
        if (other.tag == "LD")
        {
            Ldd = true;
        }
        if (other.tag == "LU")
        {
            LUU = true;
        }
        if (other.tag == "RU")
        {
            RUU = true;
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.tag == "RD")
        {
            Rdd = false;
        }
        if (other.tag == "LD")
        {
            Ldd = false;
        }
        if (other.tag == "LU")
        {
            LUU = false;
        }
        if (other.tag == "RU")
        {
            RUU = false;
        }
    }

    public virtual void Main()
    {
    }

    public bool POk;
    public bool Rdd;
    public bool Ldd;
    public bool RUU;
    public bool LUU;
}
