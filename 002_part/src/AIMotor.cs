/*
 * Unity calls Start once and FixedUpdate every physics step, but both bodies are empty, so this
 * component has no effect.
 */
using UnityEngine;

public class AIMotor : MonoBehaviour  
{
	void Start () 
	{
	}
	
    void FixedUpdate()
    {
    }
}
