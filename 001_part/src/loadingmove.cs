/*
 * Half a second after this object starts updating, picks the next scene from prefs.plvl. Most
 * values from 1 to 99 load "game". Each pair of values ending in 0 and 1 (10 and 11, 20 and 21, up
 * to 100 and 101) first stores a comic number in prefs.comics and then loads "comics". Update
 * starts the gamestart coroutine only while callstart is true, and gamestart sets it back to true
 * at its end, so the check can run again. Values above 101 take the "game" path through a separate
 * test before the chain.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadingmove : MonoBehaviour
{
	/// <summary>
	/// True means Update may start a new gamestart wait; it is false while one is pending.
	/// </summary>
	public bool callstart;

	public loadingmove()
	{
		callstart = true;
	}

	public virtual void  Update ()
	{
		if(callstart == true) {
			// Set false before StartCoroutine, so the frames that come during the half-second wait
			// don't start more coroutines.
			callstart = false;
			StartCoroutine(gamestart());
		}
	}

	public virtual IEnumerator gamestart()
	{
		// The delay runs before prefs.plvl is read, so the value used is the one present half a
		// second after the start.
		yield return new WaitForSeconds(0.5f);
		// This is a standalone if, not part of the chain below: a value such as 102 loads "game"
		// here and then matches none of the else-if tests.
		if(prefs.plvl > 101) {
			Application.LoadLevel("game");
		}
		// The comic number follows from the level: plvl 10k gives comics 2k-1 and plvl 10k+1 gives
		// 2k, so 101 (k = 10) gives 20 and 100 gives 19.
		if(prefs.plvl == 101) {
			// Only levels from 10 upward that end in 0 or 1 set prefs.comics; every other path
			// leaves it unchanged.
			prefs.comics = 20;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 100) {
			prefs.comics = 19;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 99) {
			// Levels 92 to 99 all go straight to "game"; the same run of eight plain levels sits
			// between each pair of comic levels.
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 98) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 97) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 96) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 95) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 94) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 93) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 92) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 91) {
			// Example: plvl 91 is 10·9+1, so comics becomes 2·9 = 18.
			prefs.comics = 18;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 90) {
			prefs.comics = 17;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 89) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 88) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 87) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 86) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 85) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 84) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 83) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 82) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 81) {
			prefs.comics = 16;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 80) {
			prefs.comics = 15;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 79) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 78) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 77) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 76) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 75) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 74) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 73) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 72) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 71) {
			prefs.comics = 14;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 70) {
			prefs.comics = 13;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 69) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 68) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 67) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 66) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 65) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 64) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 63) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 62) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 61) {
			prefs.comics = 12;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 60) {
			prefs.comics = 11;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 59) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 58) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 57) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 56) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 55) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 54) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 53) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 52) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 51) {
			prefs.comics = 10;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 50) {
			// Example: plvl 50 is 10·5, so comics becomes 2·5-1 = 9.
			prefs.comics = 9;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 49) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 48) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 47) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 46) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 45) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 44) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 43) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 42) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 41) {
			prefs.comics = 8;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 40) {
			prefs.comics = 7;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 39) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 38) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 37) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 36) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 35) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 34) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 33) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 32) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 31) {
			prefs.comics = 6;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 30) {
			prefs.comics = 5;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 29) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 28) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 27) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 26) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 25) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 24) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 23) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 22) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 21) {
			// plvl 21 and 20 give comics 4 and 3, and the same pattern continues down to 1.
			prefs.comics = 4;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 20) {
			prefs.comics = 3;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 19) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 18) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 17) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 16) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 15) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 14) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 13) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 12) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 11) {
			prefs.comics = 2;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 10) {
			// plvl 10 is the lowest comic level and gives comics 1, the first value in the
			// sequence.
			prefs.comics = 1;
			Application.LoadLevel("comics");
		}
		else if(prefs.plvl == 9) {
			// Levels 1 to 9 come before any comic level, and all of them load "game".
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 8) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 7) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 6) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 5) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 4) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 3) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 2) {
			Application.LoadLevel("game");
		}
		else if(prefs.plvl == 1) {
			Application.LoadLevel("game");
		}
		// This line is reached on every path. If plvl is 0 or negative, no branch loads a scene;
		// setting callstart true makes Update start another half-second wait on the next frame, so
		// the check repeats until plvl changes or the scene is left.
		callstart = true;
	}
	
	public void  Main ()
	{
	}
}
