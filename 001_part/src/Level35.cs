/*
 * When the scene starts, stores 35 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level35 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=35;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level35 ()
    {
    }
}
