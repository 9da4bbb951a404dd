/*
 * On Start, writes 28 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level28 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 28;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
