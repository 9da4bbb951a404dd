/*
 * On Start, writes 23 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level23 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 23;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
