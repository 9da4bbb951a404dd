/*
 * Holds the shared static level number; this script sets it to 1 on Start.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

[Serializable()]
public class Level1 : MonoBehaviour
{
    [System.NonSerialized]
    public static int level;
    public virtual void Start()
    {
        Level1.level = 1;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
