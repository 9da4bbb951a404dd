/*
 * Drives a melee enemy that chases the object tagged "Player" and is removed on contact. Start
 * finds the target and launches GoOk. Update turns and walks the enemy while the chasing flag is
 * set. The collision and trigger handlers swap the enemy for a timed effect object. The chase uses
 * two distances, so it does not flicker on and off at a single boundary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MeleAi : MonoBehaviour
{
    public virtual void Awake()
    {
        myTransform = transform;
    }

    /// <summary>
    /// Default tuning values; values saved on the component in a scene or prefab replace these when
    /// Unity deserializes it.
    /// </summary>
    public MeleAi()
    {
        moveSpeed = 3;
        rotationSpeed = 3;
        attackThreshold = 3;
        chaseThreshold = 10;
        giveUpThreshold = 20;
        attackRepeatTime = 1;
    }

    public virtual void Start()
    {
        StartCoroutine(GoOk());
        // FindWithTag returns null when no object has the "Player" tag; then there is no target.
        GameObject player = GameObject.FindWithTag("Player");
        if (player != null)
            target = player.transform;
    }

    public virtual void Update()
    {
        if (target == null)
            return;
        // Straight-line distance to the target, compared against the thresholds below.
        float distance = (target.position - myTransform.position).magnitude;

        if (chasing)
        {
            // Slerp turns only a fraction rotationSpeed * deltaTime of the way toward the target
            // each frame, so the turn is gradual; the next step moves along the enemy's own
            // forward, not straight at the target.
            myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);

            myTransform.position = myTransform.position + myTransform.forward * moveSpeed * Time.deltaTime;

            // Chasing starts under chaseThreshold (10) and stops only past giveUpThreshold (20);
            // at a distance of 15 the enemy keeps whatever state it had.
            if (distance > giveUpThreshold)
            {
                chasing = false;
            }
        }
        else
        {
            if (distance < chaseThreshold)
            {
                chasing = true;
            }
        }
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            GameObject effect = (GameObject)UnityEngine.Object.Instantiate(projectile2, transform.position, transform.rotation);
            // Destroy takes effect at the end of the frame, so the next line still runs and
            // schedules the effect's removal after 5 seconds.
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Destroy(effect, 5);
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Skull")
        {
            GameObject effect = (GameObject)UnityEngine.Object.Instantiate(projectile3, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Destroy(effect, 5);
        }
    }

    public virtual IEnumerator GoOk()
    {
        yield return new WaitForSeconds(1f);
        // Set one second after Start launched the coroutine.
        Go = true;
    }

    public virtual void Main()
    {
    }

    public Transform target;
    public int moveSpeed;
    public int rotationSpeed;
    public int attackThreshold;
    public int chaseThreshold;
    public int giveUpThreshold;
    public int attackRepeatTime;
    public GameObject projectile2;
    public GameObject projectile3;
    private bool chasing;
    public AudioClip HaSound;
    public bool Go;
    public Transform myTransform;
    public bool StopOk;
    public int HealthHit;
}
