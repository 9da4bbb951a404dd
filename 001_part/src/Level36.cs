/*
 * When the scene starts, stores 36 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level36 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=36;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level36 ()
    {
    }
}
