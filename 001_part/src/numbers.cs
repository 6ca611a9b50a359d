/*
 * Each frame, shows the nine shared values prefs.lev1 to prefs.lev9 on the nine assigned TextMesh
 * objects. It then rewrites those values from prefs.scenelevel, so that slot K holds 9·scenelevel
 * + K. Because the text is written before the values are recomputed, a change of scenelevel shows
 * on screen one frame later. prefs.lev9 equals the same 9·(s+1) figure that lock9 compares plvl
 * against.
 */
using System;
using UnityEngine;

[System.Serializable]
public class numbers : MonoBehaviour
{
	/// <summary>
	/// lvl1 to lvl9 must be assigned and must each carry a TextMesh; otherwise the text assignment
	/// in Update throws.
	/// </summary>
	public GameObject lvl1;
	public GameObject lvl2;
	public GameObject lvl3;
	public GameObject lvl4;
	public GameObject lvl5;
	public GameObject lvl6;
	public GameObject lvl7;
	public GameObject lvl8;
	public GameObject lvl9;

	public numbers()
	{
	}

	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		// Concatenating with string.Empty turns the number into its text form.
		lvl1.GetComponent<TextMesh>().text = string.Empty + prefs.lev1;
		lvl2.GetComponent<TextMesh>().text = string.Empty + prefs.lev2;
		lvl3.GetComponent<TextMesh>().text = string.Empty + prefs.lev3;
		lvl4.GetComponent<TextMesh>().text = string.Empty + prefs.lev4;
		lvl5.GetComponent<TextMesh>().text = string.Empty + prefs.lev5;
		lvl6.GetComponent<TextMesh>().text = string.Empty + prefs.lev6;
		lvl7.GetComponent<TextMesh>().text = string.Empty + prefs.lev7;
		lvl8.GetComponent<TextMesh>().text = string.Empty + prefs.lev8;
		lvl9.GetComponent<TextMesh>().text = string.Empty + prefs.lev9;
		// Example: scenelevel 10 gives 9·10 + 1 = 91 for lev1, up to 9·10 + 9 = 99 for lev9.
		if(prefs.scenelevel == 10) {
			prefs.lev1 = 91;
			prefs.lev2 = 92;
			prefs.lev3 = 93;
			prefs.lev4 = 94;
			prefs.lev5 = 95;
			prefs.lev6 = 96;
			prefs.lev7 = 97;
			prefs.lev8 = 98;
			prefs.lev9 = 99;
		}
		else if(prefs.scenelevel == 9) {
			prefs.lev1 = 82;
			prefs.lev2 = 83;
			prefs.lev3 = 84;
			prefs.lev4 = 85;
			prefs.lev5 = 86;
			prefs.lev6 = 87;
			prefs.lev7 = 88;
			prefs.lev8 = 89;
			prefs.lev9 = 90;
		}
		else if(prefs.scenelevel == 8) {
			prefs.lev1 = 73;
			prefs.lev2 = 74;
			prefs.lev3 = 75;
			prefs.lev4 = 76;
			prefs.lev5 = 77;
			prefs.lev6 = 78;
			prefs.lev7 = 79;
			prefs.lev8 = 80;
			prefs.lev9 = 81;
		}
		else if(prefs.scenelevel == 7) {
			prefs.lev1 = 64;
			prefs.lev2 = 65;
			prefs.lev3 = 66;
			prefs.lev4 = 67;
			prefs.lev5 = 68;
			prefs.lev6 = 69;
			prefs.lev7 = 70;
			prefs.lev8 = 71;
			prefs.lev9 = 72;
		}
		else if(prefs.scenelevel == 6) {
			prefs.lev1 = 55;
			prefs.lev2 = 56;
			prefs.lev3 = 57;
			prefs.lev4 = 58;
			prefs.lev5 = 59;
			prefs.lev6 = 60;
			prefs.lev7 = 61;
			prefs.lev8 = 62;
			prefs.lev9 = 63;
		}
		else if(prefs.scenelevel == 5) {
			// Here the values are assigned from lev9 down to lev1, but they follow the same 45 + K
			// rule, so the order has no effect.
			prefs.lev9 = 54;
			prefs.lev8 = 53;
			prefs.lev7 = 52;
			prefs.lev6 = 51;
			prefs.lev5 = 50;
			prefs.lev4 = 49;
			prefs.lev3 = 48;
			prefs.lev2 = 47;
			prefs.lev1 = 46;
		}
		else if(prefs.scenelevel == 4) {
			prefs.lev9 = 45;
			prefs.lev8 = 44;
			prefs.lev7 = 43;
			prefs.lev6 = 42;
			prefs.lev5 = 41;
			prefs.lev4 = 40;
			prefs.lev3 = 39;
			prefs.lev2 = 38;
			prefs.lev1 = 37;
		}
		else if(prefs.scenelevel == 3) {
			prefs.lev1 = 28;
			prefs.lev2 = 29;
			prefs.lev3 = 30;
			prefs.lev4 = 31;
			prefs.lev5 = 32;
			prefs.lev6 = 33;
			prefs.lev7 = 34;
			prefs.lev8 = 35;
			prefs.lev9 = 36;
		}
		else if(prefs.scenelevel == 2) {
			prefs.lev1 = 19;
			prefs.lev2 = 20;
			prefs.lev3 = 21;
			prefs.lev4 = 22;
			prefs.lev5 = 23;
			prefs.lev6 = 24;
			prefs.lev7 = 25;
			prefs.lev8 = 26;
			prefs.lev9 = 27;
		}
		else if(prefs.scenelevel == 1) {
			prefs.lev1 = 10;
			prefs.lev2 = 11;
			prefs.lev3 = 12;
			prefs.lev4 = 13;
			prefs.lev5 = 14;
			prefs.lev6 = 15;
			prefs.lev7 = 16;
			prefs.lev8 = 17;
			prefs.lev9 = 18;
		}
		else if(prefs.scenelevel == 0) {
			// scenelevel 0 gives 1 to 9. For a scenelevel outside 0 to 10, no branch runs and the
			// previous values stay on display.
			prefs.lev1 = 1;
			prefs.lev2 = 2;
			prefs.lev3 = 3;
			prefs.lev4 = 4;
			prefs.lev5 = 5;
			prefs.lev6 = 6;
			prefs.lev7 = 7;
			prefs.lev8 = 8;
			prefs.lev9 = 9;
		}
	}
	
	public void  Main ()
	{
	}
}
