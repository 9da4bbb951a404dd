/*
 * On Start, writes 29 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level29 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 29;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
