/*
 * Declares a MonoBehaviour whose Start and Update bodies are empty.
 */
using UnityEngine;

public class yesbutton2 : MonoBehaviour
{
	void Start()
	{	}
	
	void Update()
	{	}
}
