/*
 * When the scene starts, stores 8 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level8 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=8;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level8 ()
    {
    }
}
