/*
 * Holds the game's shared state as public static fields, so any script reads and writes them
 * directly without an instance. heromove.saver and heromove.loader copy a subset of the int and
 * float fields to and from PlayerPrefs. The rest are not stored by that pair, including every
 * bool, score, plife, the helper5 and helper6 data and the s-prefixed kill counts. Being static,
 * the values stay set across scene loads until code assigns them.
 */
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Deriving from MonoBehaviour lets the class be attached to a GameObject, though every member it
/// declares is static and needs no instance.
/// </summary>
public class prefs : MonoBehaviour {

    public static int stagetype;
    public static int cameback;
    public static int likedfb;
    public static int ratedgame;
    public static int showads;
    public static bool win;
    public static bool lose;

    public static int storeopen;
    public static int scenelevel;
    public static int sceneset;
    public static bool levelnot;
    /// <summary>
    /// dead and iidle are the only bool fields here that start true; all others start false.
    /// </summary>
    public static bool dead = true;
    public static int firsttime;
    public static int firsttimemenu;
    public static int tutorialp;
    public static int score;
    public static int highscore;
    public static int agold;
    public static int timep;
    public static int shootinterval;
    public static int spreadpowerup;
    public static int summonpac;

    /// <summary>
    /// tutorial starts at 1 in memory, but loader replaces it with the stored value, which is 0
    /// when the key has never been saved.
    /// </summary>
    public static int tutorial = 1;
    public static int soundset;

    public static int loadthisscreen;

    /// <summary>
    /// lev1 to lev9 start equal to their suffix numbers, 1 through 9.
    /// </summary>
    public static int lev1 = 1;
    public static int lev2 = 2;
    public static int lev3 = 3;
    public static int lev4 = 4;
    public static int lev5 = 5;
    public static int lev6 = 6;
    public static int lev7 = 7;
    public static int lev8 = 8;
    public static int lev9 = 9;

    /// <summary>
    /// gold starts at 5000, but after loader it holds the saved amount, or 0 if no gold key has
    /// been stored yet.
    /// </summary>
    public static int gold = 5000;
    public static int plife = 3;
    /// <summary>
    /// plvl and slvl are persisted under the keys level and slevel; splvl and survivallvl are not
    /// written by saver.
    /// </summary>
    public static int plvl = 1;
    public static int slvl = 1;
    public static int splvl = 1;
    public static int survivallvl = 1;
    public static int enemySpawn = 1;
    public static int enemySpawnboss;
    public static bool denemySpawn;
    public static int idlelevel = 1;
    public static int bonusgold = 1;
    public static int goldearned = 5;
    public static int goldearnedups;
    public static int turretups;
    public static int comics = 1;
    public static int purchase = 1;
    public static int scoutsnum;
    public static int turretnum;
    public static int selectionnum;
    public static int storynum;
    public static int storycomplete;

    /// <summary>
    /// move scales every translation in the heromove movement methods and is not stored in
    /// PlayerPrefs, so it always starts at 5.
    /// </summary>
    public static float move = 5.0f;

    public static bool pause;
    public static bool mute;
    public static bool endline;
    public static bool gothit;
    public static bool loadingg;
    public static bool shoot;
    public static bool rightroll;
    public static bool leftroll;
    public static bool disableroll;
    public static bool idle;
    public static bool hitbody;
    public static bool hitrock;

    /// <summary>
    /// Each of the three groups below holds a weapon flag, its stop flag and four direction flags.
    /// The heromove methods set every one of them on each call and leave at most one direction flag
    /// true.
    /// </summary>
    public static bool weapon1;
    public static bool weapon1stop;
    public static bool left;
    public static bool right;
    public static bool leftstop;
    public static bool rightstop;

    public static bool weapon2;
    public static bool weapon2stop;
    public static bool left2;
    public static bool right2;
    public static bool leftstop2;
    public static bool rightstop2;

    public static bool weapon3;
    public static bool weapon3stop;
    public static bool left3;
    public static bool right3;
    public static bool leftstop3;
    public static bool rightstop3;

    public static bool doneshoot;
    public static bool end;

    public static int rifleammo;
    public static int rocketammo;
    public static int weapon;

    public static bool fzwalk;
    public static bool fzhit1;
    public static bool fzhit2;
    public static bool fzdead;

    public static bool AllowZombiespawn;
    public static int Zombiespawn;
    public static int Zombiescreen;

    public static int thrown;
    public static int fzcount;

    public static int helper1;
    public static int helper1ups;
    public static int bastille;
    public static int helper1num;

    public static int helper2;
    public static int helper2ups;
    public static int obert;
    public static int helper2num;

    public static int helper3;
    public static int helper3ups;
    public static int lara;
    public static int helper3num;

    public static int helper4;
    public static int helper4ups;
    public static int deya;
    public static int helper4num;

    public static int helper5;
    public static int helper5ups;

    public static int helper6;
    public static int helper6ups;

    /// <summary>
    /// The spawn values start at 40, 30, 30, 50, 50 and 50. saver stores the first four as floats
    /// but does not write helper5spawn or helper6spawn.
    /// </summary>
    public static float helper1spawn = 40.0f;
    public static float helper2spawn = 30.0f;
    public static float helper3spawn = 30.0f;
    public static float helper4spawn = 50.0f;
    public static float helper5spawn = 50.0f;
    public static float helper6spawn = 50.0f;

    /// <summary>
    /// healup, bombtimer, mgmoreammo and maxlife1 are saved together with their num counterparts
    /// below; maxlife2 to maxlife4 are not saved.
    /// </summary>
    public static int healup = 1;
    public static int bombtimer = 50;
    public static int mgmoreammo = 20;
    public static int maxlife1 = 3;
    public static int maxlife2 = 3;
    public static int maxlife3 = 3;
    public static int maxlife4 = 3;
    public static bool bzcount;
    public static int bosslife;
    /// <summary>
    /// Each kill counter pairs with an achieve field, and saver stores both members of every pair.
    /// </summary>
    public static int kills;
    public static int killsachieve;
    public static int bosskills;
    public static int bosskillsachieve;
    public static int crawlerkills;
    public static int crawlerkillsachieve;
    public static int explodingkills;
    public static int explodingkillsachieve;
    public static int fatkills;
    public static int fatkillsachieve;
    public static int femalekills;
    public static int femalekillsachieve;
    public static int musclekills;
    public static int musclekillsachieve;
    public static int normalkills;
    public static int normalkillsachieve;
    public static int numhealup;
    public static int numbombtimer;
    public static int nummgmoreammo;
    public static int nummaxlife1;

    /// <summary>
    /// turret1 to turret6 and freeturret are each saved alongside their ups value by saver.
    /// </summary>
    public static int turret1;
    public static int turret1ups;
    public static int turret2;
    public static int turret2ups;
    public static int turret3;
    public static int turret3ups;
    public static int turret4;
    public static int turret4ups;
    public static int turret5;
    public static int turret5ups;
    public static int turret6;
    public static int turret6ups;
    public static int freeturret;
    public static int freeturretups;

    public static int gnottxt;
    public static bool iidle = true;

    /// <summary>
    /// These s-prefixed kill counters are not written by saver, so they hold only in-memory counts.
    /// </summary>
    public static int sbosskills;
    public static int scrawlerkills;
    public static int sexplodingkills;
    public static int sfatkills;
    public static int sfemalekills;
    public static int smusclekills;

    public static int foods;
    public static bool deathcontinue;
}
