/*
 * On Start, writes 18 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level18 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 18;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
