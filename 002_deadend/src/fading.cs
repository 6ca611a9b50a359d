using UnityEngine;
using System.Collections;

/// <summary>
/// Screen fade on the "controller" object. BeginFade sets the overlay fading in a direction (1 to
/// opaque, -1 back to clear) and returns how many seconds the fade takes; Update moves alpha that
/// way each frame. The overlay is drawn by the engine from alpha, not by these scripts.
/// </summary>
public class fading : MonoBehaviour {

	public float fadeTime = 0.8f;
	public float alpha;
	private int fadeDir;

	void Update()
	{
		alpha += fadeDir * Time.deltaTime / fadeTime;
		if (alpha < 0) alpha = 0;
		if (alpha > 1) alpha = 1;
	}

	public float BeginFade(int direction)
	{
		fadeDir = direction;
		return fadeTime;
	}
}
