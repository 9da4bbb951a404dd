/*
 * When the scene starts, stores 37 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level37 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=37;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level37 ()
    {
    }
}
