/*
 * When the scene starts, stores 32 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level32 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=32;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level32 ()
    {
    }
}
