/*
 * On Start, writes 22 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level22 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 22;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
