/*
 * On Start, writes 19 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level19 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 19;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
