/*
 * When the scene starts, stores 31 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level31 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=31;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level31 ()
    {
    }
}
