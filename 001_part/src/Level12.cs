/*
 * On Start, writes 12 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level12 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 12;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
