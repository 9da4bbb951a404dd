/*
 * Loads the saved "Moneys" count, or 0 when none is stored, into a static that other code shares.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Money : MonoBehaviour
{
    public virtual void Start()
    {
        Moneys = PlayerPrefs.GetInt("Moneys", 0);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    [NonSerialized]
    public static int Moneys;
}
