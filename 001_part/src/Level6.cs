/*
 * When the scene starts, stores 6 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level6 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=6;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level6 ()
    {
    }
}
