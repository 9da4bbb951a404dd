/*
 * When the scene starts, stores 40 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level40 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=40;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level40 ()
    {
    }
}
