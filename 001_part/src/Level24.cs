/*
 * On Start, writes 24 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level24 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 24;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
