/*
 * When prefs.firsttime is zero or less at Start, writes a full set of default save values to
 * PlayerPrefs, then copies them into the static prefs fields so the running game matches storage.
 * The defaults cover progress, 5000 gold, upgrade levels and counts, helper settings, zeroed kill
 * and achievement counters, and the tutorial flag. Nothing happens when firsttime is above zero.
 * The firsttime key itself is stored as 0, so the condition that chose this branch still holds
 * afterwards.
 */
using UnityEngine;

[System.Serializable]
public class firsttimecheck : MonoBehaviour
{
	
	public virtual void Start () 
	{
		if(prefs.firsttime<=0)
		{
			PlayerPrefs.SetInt("firsttime",0);
			// Each of these three values is read back right after it is written, so its prefs
			// field and stored key agree.
			prefs.firsttime=PlayerPrefs.GetInt("firsttime");
			
			PlayerPrefs.SetInt("likedfb",0);
			prefs.likedfb=PlayerPrefs.GetInt("likedfb");
			
			
			PlayerPrefs.SetInt("ratedgame",0);
			prefs.ratedgame=PlayerPrefs.GetInt("ratedgame");
			
			PlayerPrefs.SetInt("highscore",0);
			
			
			
			// level and slevel both start at 1.
			PlayerPrefs.SetInt("level",1);
			PlayerPrefs.SetInt("slevel",1);
			
			PlayerPrefs.SetInt("gold",5000);
			
			
			PlayerPrefs.SetInt("healup",1);
			PlayerPrefs.SetInt("numhealup",0);
			PlayerPrefs.SetInt("bombtimer",50);
			PlayerPrefs.SetInt("numbombtimer",0);
			
			PlayerPrefs.SetInt("mgmoreammo",20);
			PlayerPrefs.SetInt("nummgmoreammo",0);
			
			PlayerPrefs.SetInt("maxlife1",3);
			PlayerPrefs.SetInt("nummaxlife1",0);
			
			PlayerPrefs.SetInt("helper1",0);
			// Helper spawn values are stored with SetFloat and read back with GetFloat further
			// down; reading them with GetInt would not return these values.
			PlayerPrefs.SetFloat("helper1spawn",50);
			PlayerPrefs.SetInt("helper1ups",0);
			
			
			
			
			PlayerPrefs.SetInt("helper2",0);
			PlayerPrefs.SetFloat("helper2spawn",20);
			PlayerPrefs.SetInt("helper2ups",0);
			
			PlayerPrefs.SetInt("helper3",0);
			PlayerPrefs.SetFloat("helper3spawn",20);
			PlayerPrefs.SetInt("helper3ups",0);
			
			PlayerPrefs.SetInt("helper4",0);
			PlayerPrefs.SetFloat("helper4spawn",50);
			PlayerPrefs.SetInt("helper4ups",0);
			
			
			
			//achievements//
			PlayerPrefs.SetInt("plife",3);
			PlayerPrefs.SetInt("kills",0);
			PlayerPrefs.SetInt("killsachieve",0);
			
			PlayerPrefs.SetInt("bosskills",0);
			PlayerPrefs.SetInt("bosskillsachieve",0);
			
			PlayerPrefs.SetInt("crawlerkills",0);
			PlayerPrefs.SetInt("crawlerkillsachieve",0);
			
			
			PlayerPrefs.SetInt("explodingkills",0);
			PlayerPrefs.SetInt("explodingkillsachieve",0);
			
			PlayerPrefs.SetInt("fatkills",0);
			PlayerPrefs.SetInt("fatkillsachieve",0);
			
			
			
			PlayerPrefs.SetInt("femalekills",0);
			PlayerPrefs.SetInt("femalekillsachieve",0);
			
			
			
			
			
			PlayerPrefs.SetInt("musclekills",0);
			PlayerPrefs.SetInt("musclekillsachieve",0);
			
			PlayerPrefs.SetInt("normalkills",0);
			PlayerPrefs.SetInt("normalkillsachieve",0);
			
			//tut
			PlayerPrefs.SetInt("tutorial",1);
			
			
			// The second argument to each GetInt is the value returned when a key is absent; the
			// keys above have just been written, so the stored values come back.
			prefs.highscore		= PlayerPrefs.GetInt("highscore",0);
			
			// slvl and plvl are both read from the "level" key; the "slevel" key written above is
			// not read here.
			prefs.slvl	    = PlayerPrefs.GetInt("level",1);
			prefs.plvl	    = PlayerPrefs.GetInt("level",1);
			
			
			// The fallback here is 0, but "gold" was just set, so 5000 is returned.
			prefs.gold	    = PlayerPrefs.GetInt("gold",0);
			
			
			prefs.healup	    = PlayerPrefs.GetInt("healup",1);
			prefs.numhealup	    = PlayerPrefs.GetInt("numhealup",0);
			prefs.bombtimer	    = PlayerPrefs.GetInt("bombtimer",50);
			prefs.numbombtimer= PlayerPrefs.GetInt("numbombtimer",0);
			
			prefs.mgmoreammo	  = PlayerPrefs.GetInt("mgmoreammo",20);
			prefs.nummgmoreammo= PlayerPrefs.GetInt("nummgmoreammo",0);
			
			prefs.maxlife1	   = PlayerPrefs.GetInt("maxlife1",3);
			prefs.nummaxlife1= PlayerPrefs.GetInt("nummaxlife1",0);
			
			prefs.helper1	   = PlayerPrefs.GetInt("helper1",0);
			prefs.helper1spawn= PlayerPrefs.GetFloat("helper1spawn",50);
			// GetInt without a fallback returns 0 for a missing key, which matches the 0 written
			// above.
			prefs.helper1ups=      PlayerPrefs.GetInt("helper1ups");
			
			
			
			prefs.helper2	   = PlayerPrefs.GetInt("helper2",0);
			prefs.helper2spawn= PlayerPrefs.GetFloat("helper2spawn",20);
			prefs.helper2ups= PlayerPrefs.GetInt("helper2ups");
			
			prefs.helper3= PlayerPrefs.GetInt("helper3",0);
			prefs.helper3spawn= PlayerPrefs.GetFloat("helper3spawn",20);
			prefs.helper3ups=   PlayerPrefs.GetInt("helper3ups");
			
			prefs.helper4= PlayerPrefs.GetInt("helper4",0);
			prefs.helper4spawn= PlayerPrefs.GetFloat("helper4spawn",50);
			prefs.helper4ups=   PlayerPrefs.GetInt("helper4ups");
			
			
			prefs.plife	   = PlayerPrefs.GetInt("plife",3);
			
			
			prefs.kills	   = PlayerPrefs.GetInt("kills",0);
			prefs.killsachieve	   = PlayerPrefs.GetInt("killsachieve",0);
			
			prefs.bosskills	   = PlayerPrefs.GetInt("bosskills",0);
			prefs.bosskillsachieve	   = PlayerPrefs.GetInt("bosskillsachieve",0);
			
			prefs.crawlerkills	   = PlayerPrefs.GetInt("crawlerkills",0);
			prefs.crawlerkillsachieve= PlayerPrefs.GetInt("crawlerkillsachieve",0);
			
			prefs.explodingkills	   = PlayerPrefs.GetInt("explodingkills",0);
			prefs.explodingkillsachieve	   = PlayerPrefs.GetInt("explodingkillsachieve",0);
			
			prefs.fatkills	   = PlayerPrefs.GetInt("fatkills",0);
			prefs.fatkillsachieve	   = PlayerPrefs.GetInt("fatkillsachieve",0);
			
			prefs.femalekills	   = PlayerPrefs.GetInt("femalekills",0);
			prefs.femalekillsachieve = PlayerPrefs.GetInt("femalekillsachieve",0);
			
			prefs.musclekills	   = PlayerPrefs.GetInt("musclekills",0);
			prefs.musclekillsachieve	   = PlayerPrefs.GetInt("musclekillsachieve",0);
			
			prefs.normalkills	   = PlayerPrefs.GetInt("normalkills",0);
			prefs.normalkillsachieve 	  = PlayerPrefs.GetInt("normalkillsachieve",0);
			
			
			
			// The turret keys are read but not written in this method, so any that were never
			// stored load as 0.
			prefs.turret1	   = PlayerPrefs.GetInt("turret1",0);
			prefs.turret1ups= PlayerPrefs.GetInt("turret1ups",0);
			
			prefs.turret2	   = PlayerPrefs.GetInt("turret2",0);
			prefs.turret2ups= PlayerPrefs.GetInt("turret2ups",0);
			
			prefs.turret3	   = PlayerPrefs.GetInt("turret3",0);
			prefs.turret3ups= PlayerPrefs.GetInt("turret3ups",0);
			
			prefs.turret4	   = PlayerPrefs.GetInt("turret4",0);
			prefs.turret4ups= PlayerPrefs.GetInt("turret4ups",0);
			
			prefs.turret5	   = PlayerPrefs.GetInt("turret5",0);
			prefs.turret5ups= PlayerPrefs.GetInt("turret5ups",0);
			
			prefs.turret6	   = PlayerPrefs.GetInt("turret6",0);
			prefs.turret6ups= PlayerPrefs.GetInt("turret6ups",0);
			
			prefs.freeturret	   = PlayerPrefs.GetInt("freeturret",0);
			prefs.freeturretups= PlayerPrefs.GetInt("freeturretups",0);
			
			// Reads back the tutorial flag written as 1 above.
			prefs.tutorial	    = PlayerPrefs.GetInt("tutorial",1);
		}
	}
	
	
	public virtual void Update () {
	
	}
}
