using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MeleGo : MonoBehaviour
{
    public virtual void Update()
    {
        // The "Ape"-tagged object is looked up again every frame, so the target is whichever one
        // is found now; with none found, the walker stays where it is.
        GameObject ape = GameObject.FindWithTag("Ape");
        if (ape == null)
            return;
        target = ape.transform;
        float step = speed * Time.deltaTime;
        // MoveTowards caps the step at the remaining distance, so it never overshoots.
        transform.position = Vector3.MoveTowards(transform.position, target.position, step);
    }

    public virtual void Main()
    {
    }

    public Transform target;
    public float speed;
}
