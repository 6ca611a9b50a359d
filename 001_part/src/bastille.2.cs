/*
 * Shows or hides the Bastille button by prefs.helper1. While prefs.bastille is at least 1, it
 * keeps moving the button back into view, each time after prefs.helper1spawn seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class bastille:MonoBehaviour
{
	public bool calldead;

	public bastille()
	{
		calldead = true;
	}

	public virtual void Start()
	{
		var bastillebutton = GameObject.Find("Bastille");
		// helper1 equal to 1 places the button at y 0.37 and z -8. Any other value moves only its
		// y to 1000.37, out of view.
		if (prefs.helper1 == 1)
		{
			var height = 0.37f;
			var pos = bastillebutton.transform.position;
			pos.y = height;
			bastillebutton.transform.position=pos;
			var posz = -8f;
			pos = bastillebutton.transform.position;
			pos.z = posz;
			bastillebutton.transform.position=pos;
		}
		else
		{
			var hide = 1000.37f;
			var pos = bastillebutton.transform.position;
			pos.y = hide;
			bastillebutton.transform.position=pos;
		}
	}

	public virtual void Update()
	{
		// The calldead gate keeps only one timer waiting at a time. Once that timer finishes, a
		// new one starts for as long as prefs.bastille stays at 1 or more.
		if (calldead && prefs.bastille >= 1)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		// The button is looked up before the wait, so the object found at start is the one moved
		// afterwards.
		var bastillebutton = GameObject.Find("Bastille");
		yield return new WaitForSeconds(prefs.helper1spawn);
		var posy = 0.37f;
		var pos = bastillebutton.transform.position;
		pos.y = posy;
		bastillebutton.transform.position=pos;
		var posz = -8f;
		pos = bastillebutton.transform.position;
		pos.z = posz;
		bastillebutton.transform.position=pos;
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
