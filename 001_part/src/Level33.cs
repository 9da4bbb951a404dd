/*
 * When the scene starts, stores 33 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level33 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=33;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level33 ()
    {
    }
}
