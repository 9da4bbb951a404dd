/*
 * When the scene starts, stores 5 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level5 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=5;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level5 ()
    {
    }
}
