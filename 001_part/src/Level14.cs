/*
 * On Start, writes 14 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level14 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 14;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
