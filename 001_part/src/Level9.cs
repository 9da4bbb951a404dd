/*
 * When the scene starts, stores 9 in the shared static Level1.level field.
 */
using UnityEngine;

[System.Serializable]
public class Level9 : MonoBehaviour
{
    public virtual void Start () 
    {
    Level1.level=9;
    }

    public virtual void Update () 
    {
    }

    public virtual void Main () 
    {
    }

    public Level9 ()
    {
    }
}
