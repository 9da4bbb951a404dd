/*
 * Each frame, zeroes this object's rigidbody velocity while any touch lies on the jump button
 * texture.
 */
using System;
using UnityEngine;

[Serializable]
public class M : MonoBehaviour
{
    private Joystick Move2TouchPad;
    public GUITexture jumpButton;

    // Update is called once per frame
    public virtual void  Update()
    {
        int count = Input.touchCount;
        if (count > 0)
        {
            for (int i = 0; i < count; i++)
            {
                Touch t = Input.GetTouch(i);
                // Each touch is tested separately, and any single hit is enough to stop the body.
                if (jumpButton.HitTest(t.position))
                    rigidbody.velocity = new Vector3(0, 0, 0);
            }
        }
    }
}
