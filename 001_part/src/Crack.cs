/*
 * Only holds a static flag, CrackOver, that any script can read.
 */
using UnityEngine;

[System.Serializable]
public class Crack : MonoBehaviour
{
	[System.NonSerialized]
	public static bool CrackOver;
}
