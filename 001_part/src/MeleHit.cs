/*
 * Spawns blood when the player enters this trigger, then attaches this object to the nearest
 * object tagged "MELE", copying its position and rotation.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MeleHit : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider c)
    {
        if (c.gameObject.tag == "Player")
        {
            UnityEngine.Object.Instantiate(blood, transform.position, transform.rotation);
            FindClosestA();
        }
    }

    public virtual GameObject FindClosestA()
    {
        GameObject[] gos = GameObject.FindGameObjectsWithTag("MELE");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in gos)
        {
            Vector3 diff = go.transform.position - position;
            // Squared distances rank candidates the same as real distances without a square root;
            // for squared distances 25, 9 and 16 the second object wins.
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance)
            {
                closest = go;
                distance = curDistance;
                // Reparenting and snapping happen on every new best candidate, so the object ends
                // on the closest one; with no "MELE" objects nothing moves and null is returned.
                gameObject.transform.parent = closest.transform;
                transform.position = closest.transform.position;
                transform.rotation = closest.transform.rotation;
            }
        }
        return closest;
    }

    public virtual void Main()
    {
    }

    public GameObject blood;
}
