/*
 * Loops this object's audio while An.GetCar is set, and stops it when An.Win or Crack.CrackOver is
 * set or GetCar clears.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PoliceSound : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (An.GetCar && !AuS)
        {
            audio.Play();
            audio.loop = true;
            // AuS keeps Play from restarting the clip every frame; clearing it on stop lets a
            // later GetCar start the clip again.
            AuS = true;
        }
        if (An.Win || Crack.CrackOver || !An.GetCar)
        {
            audio.Stop();
            AuS = false;
        }
    }

    public virtual void Main()
    {
    }

    public bool AuS;
}
