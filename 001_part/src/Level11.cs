/*
 * On Start, writes 11 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level11 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 11;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
