/*
 * When the scene starts, stores 30 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level30 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=30;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level30 ()
    {
    }
}
