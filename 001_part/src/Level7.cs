/*
 * When the scene starts, stores 7 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level7 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=7;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level7 ()
    {
    }
}
