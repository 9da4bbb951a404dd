using UnityEngine;

[System.Serializable]
public class GameStart : MonoBehaviour
{
	[System.NonSerialized]
	public static bool StartCanGo2;
	void Start()
	{
		// Play begins once the level has started.
		StartCanGo2 = true;
	}
}
