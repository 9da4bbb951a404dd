/*
 * Opens a door once for the player and reports whether the player is inside through An.SHOpen. The
 * static CanOpenSh gates the opening: the trigger handler plays the animation and sound, then
 * clears the flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class OPENAU : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (CanOpenSh)
        {
            // While CanOpenSh stays set, a new Ok coroutine starts every frame, and each one
            // clears the flag two seconds later.
            StartCoroutine(Ok());
        }
    }

    public virtual void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            An.SHOpen = true;
            if (CanOpenSh)
            {
                animation.Play("Open");
                CanOpenSh = false;
                audio.PlayOneShot(DoorSound);
            }
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            An.SHOpen = false;
        }
    }

    public virtual IEnumerator Ok()
    {
        yield return new WaitForSeconds(2);
        CanOpenSh = false;
    }

    public virtual void Main()
    {
    }

    public AudioClip DoorSound;
    [NonSerialized]
    public static bool CanOpenSh;
}
