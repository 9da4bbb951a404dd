/*
 * On Start, writes 27 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level27 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 27;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
