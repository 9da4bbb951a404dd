/*
 * On Start, writes 3 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level3 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 3;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
