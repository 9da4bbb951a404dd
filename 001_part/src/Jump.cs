/*
 * Only holds a static flag, JumpOk, that any script can read.
 */
using UnityEngine;

[System.Serializable]
public class Jump : MonoBehaviour
{
	[System.NonSerialized]
	public static bool JumpOk;
}
