/*
 * Static helpers that copy the shared state in prefs to and from Unity's PlayerPrefs store, and
 * that move the object named Player sideways while setting its animation and shooting flags. saver
 * writes each persisted prefs field under a string key, and loader reads the same keys back, so a
 * key renamed in one method must be renamed in the other or the value reads back as the default.
 * Each of the six movement methods looks up Player by name, translates it one frame's step, and
 * then rewrites every weapon and direction flag. Only one direction flag from one weapon group is
 * left true, or none in the nofire variants.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class heromove
{
    /// <summary>
    /// Writes the current prefs values into PlayerPrefs under fixed string keys. No
    /// PlayerPrefs.Save call is made here, so Unity writes them to disk on its own schedule, such
    /// as on application quit.
    /// </summary>
    public static void saver()
    {
        // Folds the current run into the best score before it is stored. With score 1200 and
        // highscore 900, highscore becomes 1200; an equal or lower score leaves it unchanged.
        // score itself is never written.
        if(prefs.score > prefs.highscore)
        {
            prefs.highscore = prefs.score;
        } 
        // Every key is written unconditionally, so each call replaces the stored progress with
        // whatever is in memory. If saver runs before loader has filled prefs, the initial values
        // declared in prefs overwrite the saved ones.
        PlayerPrefs.SetInt("showads", prefs.showads);
        PlayerPrefs.SetInt("firsttime", prefs.firsttime);
        PlayerPrefs.SetInt("storycomplete", prefs.storycomplete);
        PlayerPrefs.SetInt("highscore", prefs.highscore);
        // The key names differ from the field names here: plvl is stored under level and slvl
        // under slevel, and loader reads those same two keys.
        PlayerPrefs.SetInt("level", prefs.plvl);
        PlayerPrefs.SetInt("slevel", prefs.slvl);
        PlayerPrefs.SetInt("gold", prefs.gold);
        PlayerPrefs.SetInt("timep", prefs.timep);
        PlayerPrefs.SetInt("healup", prefs.healup);
        PlayerPrefs.SetInt("numhealup", prefs.numhealup);
        PlayerPrefs.SetInt("bombtimer", prefs.bombtimer);
        PlayerPrefs.SetInt("numbombtimer", prefs.numbombtimer);
        PlayerPrefs.SetInt("mgmoreammo", prefs.mgmoreammo);
        PlayerPrefs.SetInt("nummgmoreammo", prefs.nummgmoreammo);
        PlayerPrefs.SetInt("maxlife1", prefs.maxlife1); 
        PlayerPrefs.SetInt("nummaxlife1", prefs.nummaxlife1);
        PlayerPrefs.SetInt("helper1", prefs.helper1);
        // The spawn values are floats, so they go through SetFloat, and loader reads them back
        // with GetFloat to match.
        PlayerPrefs.SetFloat("helper1spawn", prefs.helper1spawn);
        PlayerPrefs.SetInt("helper1ups", prefs.helper1ups);
        PlayerPrefs.SetInt("helper2", prefs.helper2);
        PlayerPrefs.SetFloat("helper2spawn", prefs.helper2spawn);
        PlayerPrefs.SetInt("helper2ups", prefs.helper2ups);
        PlayerPrefs.SetInt("helper3", prefs.helper3);
        PlayerPrefs.SetFloat("helper3spawn", prefs.helper3spawn);
        PlayerPrefs.SetInt("helper3ups", prefs.helper3ups);
        PlayerPrefs.SetInt("helper4", prefs.helper4);
        PlayerPrefs.SetFloat("helper4spawn", prefs.helper4spawn);
        PlayerPrefs.SetInt("helper4ups", prefs.helper4ups);
        PlayerPrefs.SetInt("helper1num", prefs.helper1num);
        PlayerPrefs.SetInt("helper2num", prefs.helper2num);
        PlayerPrefs.SetInt("helper3num", prefs.helper3num);
        PlayerPrefs.SetInt("helper4num", prefs.helper4num);
        PlayerPrefs.SetInt("firsttimemenu", prefs.firsttimemenu);
        PlayerPrefs.SetInt("kills", prefs.kills);
        PlayerPrefs.SetInt("killsachieve", prefs.killsachieve);
        PlayerPrefs.SetInt("bosskills", prefs.bosskills);
        PlayerPrefs.SetInt("bosskillsachieve", prefs.bosskillsachieve);
        PlayerPrefs.SetInt("crawlerkills", prefs.crawlerkills );
        PlayerPrefs.SetInt("crawlerkillsachieve", prefs.crawlerkillsachieve);
        PlayerPrefs.SetInt("explodingkills", prefs.explodingkills );
        PlayerPrefs.SetInt("explodingkillsachieve", prefs.explodingkillsachieve );
        PlayerPrefs.SetInt("fatkills", prefs.fatkills );
        PlayerPrefs.SetInt("fatkillsachieve", prefs.fatkillsachieve );
        PlayerPrefs.SetInt("femalekills", prefs.femalekills );
        PlayerPrefs.SetInt("femalekillsachieve", prefs.femalekillsachieve );
        PlayerPrefs.SetInt("musclekills", prefs.musclekills);
        PlayerPrefs.SetInt("musclekillsachieve", prefs.musclekillsachieve);
        PlayerPrefs.SetInt("normalkills", prefs.normalkills );
        PlayerPrefs.SetInt("normalkillsachieve", prefs.normalkillsachieve );
        PlayerPrefs.SetInt("turret1", prefs.turret1);
        PlayerPrefs.SetInt("turret1ups", prefs.turret1ups);
        PlayerPrefs.SetInt("turret2", prefs.turret2);
        PlayerPrefs.SetInt("turret2ups", prefs.turret2ups);
        PlayerPrefs.SetInt("turret3", prefs.turret3);
        PlayerPrefs.SetInt("turret3ups", prefs.turret3ups);
        PlayerPrefs.SetInt("turret4", prefs.turret4);
        PlayerPrefs.SetInt("turret4ups", prefs.turret4ups);
        PlayerPrefs.SetInt("turret5", prefs.turret5);
        PlayerPrefs.SetInt("turret5ups", prefs.turret5ups);
        PlayerPrefs.SetInt("turret6", prefs.turret6);
        PlayerPrefs.SetInt("turret6ups", prefs.turret6ups);
        PlayerPrefs.SetInt("freeturret", prefs.freeturret);
        PlayerPrefs.SetInt("freeturretups", prefs.freeturretups);
        PlayerPrefs.SetInt("goldearnedups", prefs.goldearnedups);
        PlayerPrefs.SetInt("tutorial", prefs.tutorial);
        PlayerPrefs.SetInt("likedfb", prefs.likedfb);
        PlayerPrefs.SetInt("ratedgame", prefs.ratedgame);
    }
    /// <summary>
    /// Reverses saver, reading each key back into its prefs field. A key that has never been saved
    /// reads as 0, or 0.0f for the spawn floats. That replaces the initial values prefs declares,
    /// such as gold 5000, tutorial 1 or helper1spawn 40. Fields that saver does not write, such as
    /// score, plife, helper5 or any bool flag, keep whatever value they already hold in memory.
    /// </summary>
    public static void loader()
    {
        prefs.showads = PlayerPrefs.GetInt("showads");
        prefs.firsttime = PlayerPrefs.GetInt("firsttime");
        prefs.storycomplete = PlayerPrefs.GetInt("storycomplete");
        prefs.highscore = PlayerPrefs.GetInt("highscore");
        // Reads the renamed keys level and slevel that saver writes for plvl and slvl.
        prefs.plvl = PlayerPrefs.GetInt("level");
        prefs.slvl = PlayerPrefs.GetInt("slevel");
        prefs.gold = PlayerPrefs.GetInt("gold");
        prefs.timep = PlayerPrefs.GetInt("timep");
        prefs.healup = PlayerPrefs.GetInt("healup");
        prefs.numhealup = PlayerPrefs.GetInt("numhealup");
        prefs.bombtimer = PlayerPrefs.GetInt("bombtimer");
        prefs.numbombtimer = PlayerPrefs.GetInt("numbombtimer");
        prefs.mgmoreammo = PlayerPrefs.GetInt("mgmoreammo");
        prefs.nummgmoreammo = PlayerPrefs.GetInt("nummgmoreammo");
        prefs.maxlife1 = PlayerPrefs.GetInt("maxlife1");
        prefs.nummaxlife1 = PlayerPrefs.GetInt("nummaxlife1"); 
        prefs.helper1 = PlayerPrefs.GetInt("helper1");
        // The spawn values are read as floats to match the SetFloat calls in saver.
        prefs.helper1spawn = PlayerPrefs.GetFloat("helper1spawn");
        prefs.helper1ups = PlayerPrefs.GetInt("helper1ups");
        prefs.helper2 = PlayerPrefs.GetInt("helper2");
        prefs.helper2spawn = PlayerPrefs.GetFloat("helper2spawn");
        prefs.helper2ups = PlayerPrefs.GetInt("helper2ups");
        prefs.helper3 = PlayerPrefs.GetInt("helper3");
        prefs.helper3spawn = PlayerPrefs.GetFloat("helper3spawn");
        prefs.helper3ups = PlayerPrefs.GetInt("helper3ups");
        prefs.helper4 = PlayerPrefs.GetInt("helper4");
        prefs.helper4spawn = PlayerPrefs.GetFloat("helper4spawn");
        prefs.helper4ups = PlayerPrefs.GetInt("helper4ups");
        prefs.helper1num = PlayerPrefs.GetInt("helper1num");
        prefs.helper2num = PlayerPrefs.GetInt("helper2num");
        prefs.helper3num = PlayerPrefs.GetInt("helper3num");
        prefs.helper4num = PlayerPrefs.GetInt("helper4num");
        prefs.firsttimemenu = PlayerPrefs.GetInt("firsttimemenu");
        prefs.kills = PlayerPrefs.GetInt("kills");
        prefs.killsachieve = PlayerPrefs.GetInt("killsachieve");
        prefs.bosskills = PlayerPrefs.GetInt("bosskills");
        prefs.bosskillsachieve = PlayerPrefs.GetInt("bosskillsachieve");
        prefs.crawlerkills = PlayerPrefs.GetInt("crawlerkills");
        prefs.crawlerkillsachieve = PlayerPrefs.GetInt("crawlerkillsachieve");
        prefs.explodingkills = PlayerPrefs.GetInt("explodingkills");
        prefs.explodingkillsachieve = PlayerPrefs.GetInt("explodingkillsachieve");
        prefs.fatkills = PlayerPrefs.GetInt("fatkills");
        prefs.fatkillsachieve = PlayerPrefs.GetInt("fatkillsachieve");
        prefs.femalekills = PlayerPrefs.GetInt("femalekills");
        prefs.femalekillsachieve = PlayerPrefs.GetInt("femalekillsachieve");
        prefs.musclekills = PlayerPrefs.GetInt("musclekills");
        prefs.musclekillsachieve = PlayerPrefs.GetInt("musclekillsachieve");
        prefs.normalkills = PlayerPrefs.GetInt("normalkills");
        prefs.normalkillsachieve = PlayerPrefs.GetInt("normalkillsachieve");
        prefs.turret1 = PlayerPrefs.GetInt("turret1");
        prefs.turret1ups = PlayerPrefs.GetInt("turret1ups");
        prefs.turret2 = PlayerPrefs.GetInt("turret2");
        prefs.turret2ups = PlayerPrefs.GetInt("turret2ups");
        prefs.turret3 = PlayerPrefs.GetInt("turret3");
        prefs.turret3ups = PlayerPrefs.GetInt("turret3ups");
        prefs.turret4 = PlayerPrefs.GetInt("turret4");
        prefs.turret4ups = PlayerPrefs.GetInt("turret4ups");
        prefs.turret5 = PlayerPrefs.GetInt("turret5");
        prefs.turret5ups = PlayerPrefs.GetInt("turret5ups");
        prefs.turret6 = PlayerPrefs.GetInt("turret6");
        prefs.turret6ups = PlayerPrefs.GetInt("turret6ups");
        prefs.freeturret = PlayerPrefs.GetInt("freeturret");
        prefs.freeturretups = PlayerPrefs.GetInt("freeturretups");
        prefs.goldearnedups = PlayerPrefs.GetInt("goldearnedups");
        prefs.tutorial = PlayerPrefs.GetInt("tutorial");
        prefs.likedfb = PlayerPrefs.GetInt("likedfb");
        prefs.ratedgame = PlayerPrefs.GetInt("ratedgame");
    }
    /// <summary>
    /// Moves Player right by one frame's step and sets the first weapon group's right-facing
    /// shooting state. shoot and rightroll become true, leftroll and idle false, and right is left
    /// as the only true direction flag.
    /// </summary>
    public static void fireright1()
    {
        // GameObject.Find searches the scene by name on every call. If no active object is named
        // Player, Hero is null and the Translate call throws a NullReferenceException.
        GameObject Hero = GameObject.Find("Player");
        prefs.shoot = true;
        prefs.rightroll = true;
        prefs.leftroll = false;
        // Translate works in the player's local space. The distance is prefs.move times the frame
        // time, so speed stays the same at any frame rate. With move at 5 and a 60 fps frame of
        // about 0.0167 s, the step is roughly 0.083 units.
        Hero.transform.Translate(Vector3.right * prefs.move * Time.deltaTime);
        // All three weapon groups are rewritten here, so after this call exactly one of the twelve
        // direction flags is true: left, right, leftstop, rightstop and their 2 and 3 forms. The
        // weapon flags and stop flags are all false.
        prefs.weapon1 = false;
        prefs.weapon1stop = false;
        prefs.left = false;
        prefs.right = true;
        prefs.leftstop = false;
        prefs.rightstop = false;
        prefs.weapon2 = false;
        prefs.weapon2stop = false;
        prefs.left2 = false;
        prefs.right2 = false;
        prefs.leftstop2 = false;
        prefs.rightstop2 = false;
        prefs.weapon3 = false;
        prefs.weapon3stop = false;
        prefs.left3 = false;
        prefs.right3 = false;
        prefs.leftstop3 = false;
        prefs.rightstop3 = false;
        // hitbody and hitrock are cleared by every one of the six movement methods. A hit state
        // set elsewhere therefore lasts only until the next call to any of them.
        prefs.hitbody = false;
        prefs.hitrock = false;
        prefs.idle = false;
    }
    /// <summary>
    /// Mirror of fireright1. It moves Player left by move times the frame time, sets leftroll and
    /// shoot, and leaves left as the only true direction flag.
    /// </summary>
    public static void fireleft1()
    {
        GameObject Hero = GameObject.Find("Player");
        prefs.shoot = true;
        prefs.rightroll = false;
        prefs.leftroll = true;
        Hero.transform.Translate(Vector3.left * prefs.move * Time.deltaTime);
        prefs.weapon1 = false;
        prefs.weapon1stop = false;
        prefs.left = true;
        prefs.right = false;
        prefs.leftstop = false;
        prefs.rightstop = false;
        prefs.weapon2 = false;
        prefs.weapon2stop = false;
        prefs.left2 = false;
        prefs.right2 = false;
        prefs.leftstop2 = false;
        prefs.rightstop2 = false;
        prefs.weapon3 = false;
        prefs.weapon3stop = false;
        prefs.left3 = false;
        prefs.right3 = false;
        prefs.leftstop3 = false;
        prefs.rightstop3 = false;
        prefs.hitbody = false;
        prefs.hitrock = false;
        prefs.idle = false;
    }
    /// <summary>
    /// Same movement, roll and shoot settings as fireright1, but it selects the second flag group.
    /// right2 is the single true direction flag, and weapon2 itself stays false along with weapon1
    /// and weapon3.
    /// </summary>
    public static void fireright2()
    {
        GameObject Hero = GameObject.Find("Player");
        prefs.rightroll = true;
        prefs.leftroll = false;
        prefs.shoot = true;
        // The step equals fireright1's, because both use prefs.move and the frame time. The weapon
        // group chosen does not change the speed.
        Hero.transform.Translate(Vector3.right * prefs.move * Time.deltaTime);
        prefs.weapon1 = false;
        prefs.weapon1stop = false;
        prefs.left = false;
        prefs.right = false;
        prefs.leftstop = false;
        prefs.rightstop = false;
        prefs.weapon2 = false;
        prefs.weapon2stop = false;
        prefs.left2 = false;
        prefs.right2 = true;
        prefs.leftstop2 = false;
        prefs.rightstop2 = false;
        prefs.weapon3 = false;
        prefs.weapon3stop = false;
        prefs.left3 = false;
        prefs.right3 = false;
        prefs.leftstop3 = false;
        prefs.rightstop3 = false;
        prefs.hitbody = false;
        prefs.hitrock = false;
        prefs.idle = false;
    }
    /// <summary>
    /// Left-moving counterpart of fireright2. It sets leftroll and shoot and leaves left2 as the
    /// single true direction flag.
    /// </summary>
    public static void fireleft2()
    {
        GameObject Hero = GameObject.Find("Player");
        prefs.rightroll = false;
        prefs.leftroll = true;
        prefs.shoot = true;
        Hero.transform.Translate(Vector3.left * prefs.move * Time.deltaTime);
        prefs.weapon1 = false;
        prefs.weapon1stop = false;
        prefs.left = false;
        prefs.right = false;
        prefs.leftstop = false;
        prefs.rightstop = false;
        prefs.weapon2 = false;
        prefs.weapon2stop = false;
        prefs.left2 = true;
        prefs.right2 = false;
        prefs.leftstop2 = false;
        prefs.rightstop2 = false;
        prefs.weapon3 = false;
        prefs.weapon3stop = false;
        prefs.left3 = false;
        prefs.right3 = false;
        prefs.leftstop3 = false;
        prefs.rightstop3 = false;
        prefs.hitbody = false;
        prefs.hitrock = false;
        prefs.idle = false;
    }
    /// <summary>
    /// Moves Player right without shooting. shoot and every direction, stop and weapon flag are
    /// false, so rightroll is the only flag that records the facing.
    /// </summary>
    public static void nofireright2()
    {
        GameObject Hero = GameObject.Find("Player");
        prefs.rightroll = true;
        prefs.leftroll = false;
        prefs.shoot = false;
        Hero.transform.Translate(Vector3.right * prefs.move * Time.deltaTime);
        prefs.weapon1 = false;
        prefs.weapon1stop = false;
        prefs.left = false;
        prefs.right = false;
        prefs.leftstop = false;
        prefs.rightstop = false;
        prefs.weapon2 = false;
        prefs.weapon2stop = false;
        prefs.left2 = false;
        prefs.right2 = false;
        prefs.leftstop2 = false;
        prefs.rightstop2 = false;
        prefs.weapon3 = false;
        prefs.weapon3stop = false;
        prefs.left3 = false;
        prefs.right3 = false;
        prefs.leftstop3 = false;
        prefs.rightstop3 = false;
        prefs.hitbody = false;
        prefs.hitrock = false;
        // idle is set true even though Player still moved this frame. The two nofire methods are
        // the only ones here that set idle true; the four fire methods clear it.
        prefs.idle = true;
    }
    /// <summary>
    /// Left-moving counterpart of nofireright2. leftroll and idle become true, while shoot and all
    /// direction and weapon flags are cleared.
    /// </summary>
    public static void nofireleft2()
    {
        GameObject Hero = GameObject.Find("Player");
        prefs.shoot = false;
        prefs.rightroll = false;
        prefs.leftroll = true;
        Hero.transform.Translate(Vector3.left * prefs.move * Time.deltaTime);
        prefs.weapon1 = false;
        prefs.weapon1stop = false;
        prefs.left = false;
        prefs.right = false;
        prefs.leftstop = false;
        prefs.rightstop = false;
        prefs.weapon2 = false;
        prefs.weapon2stop = false;
        prefs.left2 = false;
        prefs.right2 = false;
        prefs.leftstop2 = false;
        prefs.rightstop2 = false;
        prefs.weapon3 = false;
        prefs.weapon3stop = false;
        prefs.left3 = false;
        prefs.right3 = false;
        prefs.leftstop3 = false;
        prefs.rightstop3 = false;
        prefs.hitbody = false;
        prefs.hitrock = false;
        prefs.idle = true;
    }
}
