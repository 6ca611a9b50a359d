/*
 * Runs one level-up purchase for the player: it reads the stored level and gold from `prefs`,
 * charges the cost set for that level, and advances the level by one. Each success spawns the
 * `levelnotification` prefab and rewrites the TextMesh on the object named "whatlvltxt". A
 * shortfall spawns the `notenough` prefab instead, and nothing is charged. Four scene objects
 * named Pulis1 to Pulis4 are revealed at levels 20, 5, 2 and 30. Level 46 is the end of the table
 * and only repeats the maximum-level message.
 */
using UnityEngine;

public partial class heroDetect : MonoBehaviour {

	/// <summary>
	/// Handles one purchase attempt per call and advances the level by at most one. It returns
	/// nothing, so the outcome is only visible through `prefs` and the spawned prefabs. A level
	/// with no matching case is skipped silently: 0, any negative value, or anything above 46.
	/// Example: plvl 2 with 12500 gold leaves plvl 3 and 2500 gold.
	/// </summary>
	void determine(){
		// All four lookups run on every call, even though at most one case uses any of them.
		// GameObject.Find only returns active objects, so these must stay active in the scene
		// while hidden. A missing object yields null, which only fails in the case that
		// dereferences it (level 2, 5, 20 or 30).
		GameObject pulis1 = GameObject.Find ("Pulis1");
		GameObject pulis2 = GameObject.Find ("Pulis2");
		GameObject pulis3 = GameObject.Find ("Pulis3");
		GameObject pulis4 = GameObject.Find ("Pulis4");
		// The switch keys on the current level, so each case prices the step from that level to
		// the next. For example, case 7 costs 7000 gold and moves plvl from 7 to 8.
		switch (prefs.plvl) {
		// From level 1 to 2 costs 1000 gold, the cheapest step in the table.
		case 1:
			// The shortfall notice is spawned at the world origin, while the success notice
			// further down is placed two units higher on the y axis.
			if(prefs.gold<1000)
							Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
				
				// Same pattern in every case: this test is the exact complement of the one above.
				// As written, a call therefore produces either the shortfall notice or the
				// purchase, never both.
				if(prefs.gold>=1000)
						{
							// The level goes up before the gold is taken, but both happen in this
							// block with nothing between them that reads either value.
							prefs.plvl=prefs.plvl+1;
							prefs.gold=prefs.gold-1000;	
							// The notification is spawned before "whatlvltxt" is searched for. If
							// that text object comes inside the notification prefab, this order is
							// what lets Find locate it. GameObject.Find returns only one match, so
							// several objects with that name would make the target ambiguous.
							Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
							// The local name is only in scope inside this if-block's braces. That
							// is why later cases can reuse names such as whatlvltxtx21 and
							// whatlvltxtx40 without a conflict.
							GameObject whatlvltxtx1=GameObject.Find("whatlvltxt");
							// `turretnumber` is read at the moment of purchase and turned into
							// text by string concatenation, so the message shows that count as it
							// stands during this call.
							whatlvltxtx1.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber);
						}
			break;
		// Levels 2 to 6 each cost 10000 gold.
		case 2:
			if(prefs.gold<10000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=10000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-10000;	
				// Both the Renderer and the Animator of Pulis3 are switched on, but the object
				// itself is not activated here. The message from this level on reports one
				// bodyguard. If Pulis3 was not found by the lookup at the top, this line throws
				// after the gold has already been taken.
				pulis3.GetComponent<Renderer> ().enabled = true;
					pulis3.GetComponent<Animator> ().enabled = true;
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx2=GameObject.Find("whatlvltxt");
				// The bodyguard count in the text is a fixed number written into each case, not a
				// count of the visible Pulis objects. It has to be edited by hand if the reveal
				// levels change.
				whatlvltxtx2.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 1";
			}
				
			break;
		// Cases 3 and 4 differ from case 2 only in that they reveal nothing. Their text still
		// reports one bodyguard.
		case 3:
			if(prefs.gold<10000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=10000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-10000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx3=GameObject.Find("whatlvltxt");
				whatlvltxtx3.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 1";
			}
			
			break;
		// A plain 10000-gold step with the one-bodyguard message.
		case 4:
			if(prefs.gold<10000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=10000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-10000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx4=GameObject.Find("whatlvltxt");
				whatlvltxtx4.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 1";
			}
			
			break;
		// Reaching level 6 reveals the second object, Pulis2, and the message moves to two
		// bodyguards.
		case 5:
			if(prefs.gold<10000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=10000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-10000;
				// Pulis2 is switched on the same way as Pulis3 at level 2: Renderer and Animator
				// only. A null lookup result would throw here, after the charge and the level
				// change.
				pulis2.GetComponent<Renderer> ().enabled = true;
					pulis2.GetComponent<Animator> ().enabled = true;
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx5=GameObject.Find("whatlvltxt");
				// This is the first message to show two bodyguards, and the cases that follow keep
				// that count until level 20.
				whatlvltxtx5.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 6:
			if(prefs.gold<10000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=10000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-10000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx6=GameObject.Find("whatlvltxt");
				whatlvltxtx6.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		// Levels 7, 8 and 9 cost 7000, 8000 and 9000 gold, so each costs less than the 10000
		// charged at levels 2 to 6.
		case 7:
			// As in every case, the threshold compared here and the amount subtracted below are
			// the same literal, so a successful purchase never takes gold below zero.
			if(prefs.gold<7000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=7000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-7000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx7=GameObject.Find("whatlvltxt");
				whatlvltxtx7.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		// The 8000-gold step uses the same shape as every other case.
		case 8:
			if(prefs.gold<8000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=8000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-8000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx8=GameObject.Find("whatlvltxt");
				whatlvltxtx8.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 9:
			if(prefs.gold<9000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=9000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-9000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx9=GameObject.Find("whatlvltxt");
				whatlvltxtx9.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		// From level 10 through 20, the cost in gold is the level number times 1000. For example,
		// case 14 charges 14000.
		case 10:
			if(prefs.gold<10000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=10000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-10000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx10=GameObject.Find("whatlvltxt");
				// The message at level 10 adds a line about a single spreadshot, an extra bullet
				// every 10 shots. This method only changes the displayed text and plvl, so any
				// such effect must come from other code that reads the level.
				whatlvltxtx10.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\n"+"bodyguards = 2 \n"+"You learned single spreadshot!\n"+
					"You will now shoot an extra bullet\n"+"Every 10 shots!";
			}
			
			break;
		// Part of the run where cost equals level times 1000: 11000 gold here.
		case 11:
			if(prefs.gold<11000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=11000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-11000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx11=GameObject.Find("whatlvltxt");
				whatlvltxtx11.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 12:
			if(prefs.gold<12000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=12000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-12000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx12=GameObject.Find("whatlvltxt");
				whatlvltxtx12.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 13:
			if(prefs.gold<13000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=13000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-13000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx13=GameObject.Find("whatlvltxt");
				whatlvltxtx13.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 14:
			if(prefs.gold<14000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=14000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-14000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx14=GameObject.Find("whatlvltxt");
				whatlvltxtx14.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		// The level-15 step costs 15000 gold.
		case 15:
			if(prefs.gold<15000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=15000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-15000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx15=GameObject.Find("whatlvltxt");
				// The message here adds a double spreadshot line, two extra bullets every 10
				// shots. Nothing else in this case differs from the neighbouring plain steps.
				whatlvltxtx15.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2 \n"+"You learned double spreadshot!\n"+
					"You will now shoot 2 extra bullets\n"+"Every 10 shots!";
			}
			
			break;
		case 16:
			if(prefs.gold<16000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=16000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-16000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx16=GameObject.Find("whatlvltxt");
				whatlvltxtx16.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 17:
			if(prefs.gold<17000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=17000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-17000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx17=GameObject.Find("whatlvltxt");
				whatlvltxtx17.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 18:
			if(prefs.gold<18000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=18000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-18000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx18=GameObject.Find("whatlvltxt");
				whatlvltxtx18.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		case 19:
			if(prefs.gold<19000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=19000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-19000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx19=GameObject.Find("whatlvltxt");
				whatlvltxtx19.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 2";
			}
			
			break;
		// Case 20 costs 20000 gold and is the last step that follows the level-times-1000 pattern.
		case 20:
			if(prefs.gold<20000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=20000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-20000;
				// Reveals Pulis1 by enabling its Renderer and Animator. This brings the message to
				// three bodyguards.
				pulis1.GetComponent<Renderer> ().enabled = true;
					pulis1.GetComponent<Animator> ().enabled = true;
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx20=GameObject.Find("whatlvltxt");
				// This message combines the third bodyguard with a triple spreadshot line, the
				// only case in the table that announces both.
				whatlvltxtx20.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3 \n"+"You learned triple spreadshot!\n"+
					"You will now shoot 3 extra bullets\n"+"Every 10 shots!";
			}
			
			break;
		// The price jumps from 20000 to 30000 gold here, after which it moves in plateaus rather
		// than rising by 1000 each level.
		case 21:
			if(prefs.gold<30000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=30000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-30000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx21=GameObject.Find("whatlvltxt");
				whatlvltxtx21.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;
		// Levels 22 to 26 form a plateau where each step costs 40000 gold.
		case 22:
			if(prefs.gold<40000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=40000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-40000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx22=GameObject.Find("whatlvltxt");
				whatlvltxtx22.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;
		// A plain 40000-gold step within that plateau.
		case 23:
			if(prefs.gold<40000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=40000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-40000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx23=GameObject.Find("whatlvltxt");
				whatlvltxtx23.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;
		case 24:
			if(prefs.gold<40000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=40000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-40000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx24=GameObject.Find("whatlvltxt");
				whatlvltxtx24.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;
		case 25:
			if(prefs.gold<40000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=40000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-40000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx25=GameObject.Find("whatlvltxt");
				// Level 25 announces a quadruple spreadshot, four extra bullets every 10 shots.
				// The wording is kept exactly as it appears on screen.
				whatlvltxtx25.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3 \n"+"You learned quadriple spreadshot!\n"+
					"You will now shoot 4 extra bullets\n"+"Every 10 shots!";
			}
			
			break;
		case 26:
			if(prefs.gold<40000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=40000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-40000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx26=GameObject.Find("whatlvltxt");
				whatlvltxtx26.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;
		// Levels 27 to 29 each cost 50000 gold.
		case 27:
			if(prefs.gold<50000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=50000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-50000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx27=GameObject.Find("whatlvltxt");
				whatlvltxtx27.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;
		case 28:
			if(prefs.gold<50000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=50000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-50000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx28=GameObject.Find("whatlvltxt");
				whatlvltxtx28.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;	
		case 29:
			if(prefs.gold<50000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=50000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-50000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx29=GameObject.Find("whatlvltxt");
				whatlvltxtx29.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 3";
			}
			
			break;	
		// Levels 30 to 35 each cost 60000 gold. This case also reveals the last of the four
		// objects.
		case 30:
			if(prefs.gold<60000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=60000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-60000;	
				// Pulis4 is switched on like the others, and from here on the message reports four
				// bodyguards.
				pulis4.GetComponent<Renderer> ().enabled = true;
					pulis4.GetComponent<Animator> ().enabled = true;
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				// The local name repeats one used in case 21. This compiles because each
				// declaration is confined to its own if-block.
				GameObject whatlvltxtx21=GameObject.Find("whatlvltxt");
				whatlvltxtx21.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 31:
			if(prefs.gold<60000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=60000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-60000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx31=GameObject.Find("whatlvltxt");
				whatlvltxtx31.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 32:
			if(prefs.gold<60000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=60000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-60000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx32=GameObject.Find("whatlvltxt");
				whatlvltxtx32.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 33:
			if(prefs.gold<60000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=60000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-60000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx33=GameObject.Find("whatlvltxt");
				whatlvltxtx33.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 34:
			if(prefs.gold<60000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=60000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-60000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx34=GameObject.Find("whatlvltxt");
				whatlvltxtx34.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 35:
			if(prefs.gold<60000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=60000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-60000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx35=GameObject.Find("whatlvltxt");
				whatlvltxtx35.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		// Levels 36 to 39 each cost 70000 gold.
		case 36:
			if(prefs.gold<70000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=70000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-70000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx36=GameObject.Find("whatlvltxt");
				whatlvltxtx36.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 37:
			if(prefs.gold<70000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=70000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-70000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx37=GameObject.Find("whatlvltxt");
				whatlvltxtx37.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 38:
			if(prefs.gold<70000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=70000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-70000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx38=GameObject.Find("whatlvltxt");
				whatlvltxtx38.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4";
			}
			
			break;	
		case 39:
			if(prefs.gold<70000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=70000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-70000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx39=GameObject.Find("whatlvltxt");
				// At level 39 the message adds a summoned helper that assists every 100 shots. As
				// with the spreadshot lines, this method only sets the text and plvl.
				whatlvltxtx39.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4 \n"+"You learned to summon Pacquiao!\n"+"He will now assist you in battle\n"+"Every 100 shots!";
			}
			
			break;	
		// Levels 40 to 45 each cost 100000 gold, the highest price in the table. From here the
		// messages add no new abilities.
		case 40:
			if(prefs.gold<100000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=100000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-100000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx40=GameObject.Find("whatlvltxt");
				whatlvltxtx40.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4\n";
			}
			
			break;
		case 41:
			if(prefs.gold<100000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=100000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-100000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				// Cases 41 and 42 reuse the local name from case 40, which is allowed because of
				// block scoping.
				GameObject whatlvltxtx40=GameObject.Find("whatlvltxt");
				whatlvltxtx40.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4\n";
			}
			
			break;
		case 42:
			if(prefs.gold<100000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=100000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-100000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx40=GameObject.Find("whatlvltxt");
				whatlvltxtx40.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4\n";
			}
			
			break;
		case 43:
			if(prefs.gold<100000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=100000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-100000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx43=GameObject.Find("whatlvltxt");
				whatlvltxtx43.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4\n";
			}
			
			break;
		case 44:
			if(prefs.gold<100000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=100000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-100000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx44=GameObject.Find("whatlvltxt");
				whatlvltxtx44.GetComponent<TextMesh> ().text="Duterte became stronger!\nAttak power increased\n"+"turrets = "+(turretnumber)+"\nbodyguards = 4\n";
			}
			
			break;
		// The final paid step: 100000 gold moves plvl from 45 to 46. The message shown here is the
		// maximum-level text rather than the usual upgrade summary.
		case 45:
			if(prefs.gold<100000)
				Instantiate (notenough, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity);
			
			if(prefs.gold>=100000)
			{
				prefs.plvl=prefs.plvl+1;
				prefs.gold=prefs.gold-100000;	
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx45=GameObject.Find("whatlvltxt");
				// This replaces the whole upgrade summary, so the turret and bodyguard lines no
				// longer appear from here on.
				whatlvltxtx45.GetComponent<TextMesh> ().text="You've reached the maximum level!";
			}
			
			break;	
		// Level 46 has no price and no increment, so plvl stays at 46 and repeated calls only show
		// the maximum-level message again.
		case 46:
			// This only checks that gold is non-negative. With a negative balance, nothing is
			// spawned and no text is set, and the shortfall notice is not shown either.
			if(prefs.gold>=0)
			{
				Instantiate (levelnotification, new Vector3 (0.0f, 2.0f, 0.0f), Quaternion.identity);
				GameObject whatlvltxtx46=GameObject.Find("whatlvltxt");
				whatlvltxtx46.GetComponent<TextMesh> ().text="You've reached the maximum level!";
			}
			
			// Leaving the switch ends the method. No other state is saved or refreshed here, so
			// any code that relies on plvl or gold sees the new values only by reading them
			// itself.
			break;
		
		}
	}
}
