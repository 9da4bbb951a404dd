/*
 * On Start, writes 10 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level10 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 10;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
