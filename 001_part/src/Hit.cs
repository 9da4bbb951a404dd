/*
 * Keeps the static HitOk true while a touch is over StopButton, checking only when KillSo.KillMan
 * is true.
 */
using UnityEngine;

[System.Serializable]
public class Hit : MonoBehaviour
{
	public GUITexture StopButton;
	[System.NonSerialized]
	public static bool HitOk;
	void Start()
	{
		HitOk = false;
	}
	void Update ()
	{
		if(KillSo.KillMan==true)
		{
			int touchCount = Input.touchCount;
			if (touchCount > 0)
			{
			    for (int i = 0; i < touchCount; i++)
			    {
					Touch touch = Input.GetTouch(i);
					if(StopButton.HitTest(new Vector3(touch.position.x,touch.position.y,0)))
						HitOk = true;
					
					// This runs after the hit test, so a touch that ends over the button leaves
					// HitOk false.
					if(touch.phase == TouchPhase.Ended)
						HitOk = false;
				}
			}
		}
	}
}
