/*
 * When the scene starts, stores 38 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level38 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=38;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level38 ()
    {
    }
}
