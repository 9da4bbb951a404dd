/*
 * On Start, writes 17 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level17 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 17;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
