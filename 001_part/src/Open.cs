/*
 * Runs a door from static flags on An. The trigger handler plays the opening once per An.OpenD
 * request, or on every physics step while An.OutAn is set. Update disables the collider two
 * seconds after An.OO turns on and restores it when An.OO turns off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Open : MonoBehaviour
{
    public virtual void Start()
    {
        OutS = false;
    }

    public virtual void Update()
    {
        // oe records that An.OO was already seen, so the coroutine starts once per rising edge
        // rather than every frame.
        if (An.OO && !oe)
        {
            oe = true;
            StartCoroutine(O());
        }
        if (!An.OO && oe)
        {
            collider.enabled = true;
            oe = false;
        }
    }

    public virtual void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            An.InOk = true;
            // Clearing An.OpenD below makes this branch run once per request.
            if (An.OpenD && !An.OutAn)
            {
                animation.Play("Open");
                An.OpenD = false;
                audio.PlayOneShot(DoorSound);
                StartCoroutine(WaitCar());
            }
            if (An.OutAn)
            {
                animation.Play("Open");
                // Sent on every physics step while the player stays inside with An.OutAn set; OutS
                // limits the door sound to one play until Start resets it.
                SendMessageUpwards("ApplyDamage", false);
                if (!OutS)
                {
                    audio.PlayOneShot(DoorSound);
                    OutS = true;
                }
            }
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            An.InOk = false;
        }
    }

    public virtual IEnumerator WaitCar()
    {
        yield return new WaitForSeconds(3);
    }

    public virtual IEnumerator O()
    {
        yield return new WaitForSeconds(2);
        collider.enabled = false;
    }

    public virtual void Main()
    {
    }

    public AudioClip DoorSound;
    [NonSerialized]
    public static bool OutS;
    public bool oe;
}
