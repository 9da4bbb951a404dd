/*
 * On Start, writes 21 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level21 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 21;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
