/*
 * On Start, writes 15 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level15 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 15;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
