/*
 * When the scene starts, stores 4 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level4 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=4;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level4 ()
    {
    }
}
