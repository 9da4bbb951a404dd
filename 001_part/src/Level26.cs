/*
 * On Start, writes 26 into the shared static Level1.level.
 */
using UnityEngine;
using System;
[Serializable()]
public class Level26 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 26;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
