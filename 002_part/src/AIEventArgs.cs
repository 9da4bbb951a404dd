/*
 * Plain data bag carrying an object's identity, transform, health and tag into AIEnemyEvents
 * handlers.
 */
using UnityEngine;

public class AIEventArgs
{
      public string name;
      public Vector3 position;
      public Quaternion rotation;
      public float health;
      public string tag;
}
