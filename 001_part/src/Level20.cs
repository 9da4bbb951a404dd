/*
 * On Start, writes 20 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level20 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 20;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
