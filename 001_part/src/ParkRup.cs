/*
 * Keeps the static RUpOK true while an object tagged "Car" is in this trigger and false after it
 * leaves; ParkCoundown and ParkOk read it together with the other three flags.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkRup : MonoBehaviour
{
    public virtual void Start()
    {
        // Statics outlive scene loads, so Start clears the flag.
        RUpOK = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider c)
    {
        if (c.gameObject.tag == "Car")
        {
            RUpOK = true;
        }
    }

    public virtual void OnTriggerExit(Collider c)
    {
        if (c.gameObject.tag == "Car")
        {
            RUpOK = false;
        }
    }

    public virtual void OnTriggerStay(Collider c)
    {
        if (c.gameObject.tag == "Car")
        {
            // Set again on each physics step while the car overlaps, so the flag recovers after an
            // exit by another Car-tagged collider.
            RUpOK = true;
        }
    }

    public virtual void Main()
    {
    }

    [NonSerialized]
    public static bool RUpOK;
}
