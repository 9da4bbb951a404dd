/*
 * On Start, writes 25 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level25 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 25;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
