/*
 * Only holds a static flag, PauseOk, that any script can read.
 */
using UnityEngine;

[System.Serializable]
public class GameButton : MonoBehaviour
{
	[System.NonSerialized]
	public static bool PauseOk;
}
