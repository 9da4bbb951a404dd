/*
 * When the scene starts, stores 39 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level39 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=39;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level39 ()
    {
    }
}
