/*
 * On Start, writes 16 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level16 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 16;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
