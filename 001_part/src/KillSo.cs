/*
 * Only holds two static flags, KillMan and KillAn, that any script can read.
 */
using UnityEngine;

[System.Serializable]
public class KillSo : MonoBehaviour
{
	[System.NonSerialized]
	public static bool KillMan;
	[System.NonSerialized]
	public static bool KillAn;
}
