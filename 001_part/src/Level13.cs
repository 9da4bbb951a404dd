/*
 * On Start, writes 13 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level13 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 13;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
