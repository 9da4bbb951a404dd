/*
 * On Start, writes 2 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level2 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 2;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
