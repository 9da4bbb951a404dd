/*
 * When the scene starts, stores 34 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level34 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=34;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level34 ()
    {
    }
}
