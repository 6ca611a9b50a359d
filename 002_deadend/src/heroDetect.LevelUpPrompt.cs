/*
 * Builds the level-up prompt from the stored player level. It looks up four figure objects and a
 * 3D text object by name in the scene, then picks a branch by prefs.plvl. Each branch turns on the
 * Renderer and Animator of the figures whose number matches that level's bodyguard count. It then
 * writes a fixed multi-line prompt to the text object, giving cost, attack strength, the current
 * turretnumber, bodyguards and spreadshot. Figures are only ever switched on here, never off, so a
 * figure enabled before the call stays enabled whatever level is shown.
 */
using UnityEngine;

public partial class heroDetect : MonoBehaviour
{
    /// <summary>
    /// Returns nothing and works only through side effects on scene objects. When prefs.plvl is
    /// outside 1 to 46 no case matches, so neither the figures nor the text change on that call.
    /// turretnumber is read from the heroDetect instance, so it should hold the current count
    /// before this runs for the prompt to be accurate.
    /// </summary>
    void startdetermine()
    {

        // GameObject.Find searches only active objects and returns null when none has the given
        // name. All four figure lookups run on every call, but a figure the chosen case never
        // touches may be absent without harm, because only the objects a case dereferences must be
        // found.
        GameObject pulis1 = GameObject.Find ("Pulis1");
        GameObject pulis2 = GameObject.Find ("Pulis2");
        GameObject pulis3 = GameObject.Find ("Pulis3");
        GameObject pulis4 = GameObject.Find ("Pulis4");
        // Every case from 1 to 46 writes to this object, so it must exist, be active and carry a
        // TextMesh whenever plvl is in that range. Otherwise the GetComponent call fails before
        // any text is written.
        GameObject lvlduter = GameObject.Find ("lvldutertext");
        // Cases fall into tiers by how many figures they enable: none for levels 1 and 2, Pulis3
        // for 3 to 5, Pulis2 and Pulis3 for 6 to 19, Pulis1 to Pulis3 for 20 to 29, and all four
        // for 30 to 46. The count enabled always equals the bodyguards number written in the same
        // case. There is no default branch.
        switch (prefs.plvl) {

        // The lowest level enables no figures, so the bodyguard line reads 0, and attack strength
        // reads 1 at cost 1,000.
        case 1:

            // Each \n in the string becomes a line break in the TextMesh, so the prompt is a
            // two-line question, a blank line, the cost, a blank line and four stat lines.
            // turretnumber is the only live value; string concatenation turns it into text, so
            // with turretnumber 2 the turret line reads "# of turrets 2".
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 1,000\n\nATTACK STR = 1\n# of turrets "+(turretnumber)+"\n# of bodyguards 0\n# of spreadshot 0 ";
            break;

        // Same figures as level 1; only the cost rises to 10,000 and attack strength to 2.
        case 2:
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 10,000\n\nATTACK STR = 2\n# of turrets "+(turretnumber)+"\n# of bodyguards 0\n# of spreadshot 0 ";
            break;

        // First level with a figure: Pulis3 is enabled and the bodyguard count becomes 1, while
        // cost stays at 10,000 and attack at 2.
        case 3:
            // Renderer and Animator are enabled together so the figure both appears and runs its
            // animation. Enabling only the Renderer would show it without its Animator updating.
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 10,000\n\nATTACK STR = 2\n# of turrets "+(turretnumber)+"\n# of bodyguards 1\n# of spreadshot 0 ";
            break;

        // Output identical to level 3: cost 10,000, attack 2, one bodyguard, no spreadshot.
        case 4:
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 10,000\n\nATTACK STR = 2\n# of turrets "+(turretnumber)+"\n# of bodyguards 1\n# of spreadshot 0 ";
            break;

        // Attack strength steps to 3, while cost and figures stay as in levels 3 and 4.
        case 5:
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 10,000\n\nATTACK STR = 3\n# of turrets "+(turretnumber)+"\n# of bodyguards 1\n# of spreadshot 0 ";
            break;

        // The two-figure tier begins: Pulis2 joins Pulis3 and the bodyguard count is 2. The cost
        // shown here is 7,000, below the 10,000 shown at levels 2 to 5.
        case 6:
            // Pulis2 is enabled before Pulis3, but the order has no effect on the result because
            // each line only sets a flag to true.
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 7,000\n\nATTACK STR = 3\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 0 ";
            break;

        // Cost 8,000 and attack 4. From here the cost climbs mostly in 1,000 steps, reaching
        // 20,000 at level 19.
        case 7:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 8,000\n\nATTACK STR = 4\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 0 ";
            break;

        // Cost 9,000, attack 4, two figures, no spreadshot.
        case 8:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 9,000\n\nATTACK STR = 4\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 0 ";
            break;

        // Repeats level 8's text exactly, so the prompt looks the same at levels 8 and 9 apart
        // from any change in turretnumber.
        case 9:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 9,000\n\nATTACK STR = 4\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 0 ";
            break;

        // Spreadshot appears for the first time, with 1, and attack rises to 5 at cost 11,000, a
        // 2,000 step from level 9.
        case 10:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;    
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 11,000\n\nATTACK STR = 5\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 1 ";
            break;

        // Only the cost changes from level 10, to 12,000.
        case 11:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 12,000\n\nATTACK STR = 5\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 1 ";
            break;

        // Cost 13,000; attack stays 5 and spreadshot 1.
        case 12:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 13,000\n\nATTACK STR = 5\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 1 ";
            break;

        // Cost 14,000; the last level showing attack 5.
        case 13:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 14,000\n\nATTACK STR = 5\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 1 ";
            break;

        // Attack 6 from this level, at cost 15,000.
        case 14:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 15,000\n\nATTACK STR = 6\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 1 ";
            break;

        // Spreadshot rises to 2 at cost 16,000, with attack still 6.
        case 15:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 16,000\n\nATTACK STR = 6\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 2 ";
            break;

        // Cost 17,000; otherwise the same as level 15.
        case 16:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 17,000\n\nATTACK STR = 6\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 2 ";
            break;

        // Cost 18,000; the last of the levels showing attack 6.
        case 17:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 18,000\n\nATTACK STR = 6\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 2 ";
            break;

        // Attack 7 at cost 19,000.
        case 18:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 19,000\n\nATTACK STR = 7\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 2 ";
            break;

        // Cost 20,000; the last level of the two-figure tier.
        case 19:
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 20,000\n\nATTACK STR = 7\n# of turrets "+(turretnumber)+"\n# of bodyguards 2\n# of spreadshot 2 ";
            break;

        // The three-figure tier begins: Pulis1 is added, giving three bodyguards, and spreadshot
        // goes to 3. Cost jumps to 30,000, a 10,000 step rather than the 1,000 steps of the levels
        // just below.
        case 20:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            // With turretnumber 5, the lines under the question read COST: 30,000, ATTACK STR = 7,
            // # of turrets 5, # of bodyguards 3 and # of spreadshot 3.
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 30,000\n\nATTACK STR = 7\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 3 ";
            break;

        // Cost 40,000 and attack 8. Levels 21 to 25 all show that cost.
        case 21:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 40,000\n\nATTACK STR = 8\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 3 ";
            break;

        // Same text as level 21.
        case 22:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 40,000\n\nATTACK STR = 8\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 3 ";
            break;

        // Same text as levels 21 and 22.
        case 23:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 40,000\n\nATTACK STR = 8\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 3 ";
            break;

        // Same text as levels 21 to 23; the last level showing spreadshot 3.
        case 24:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 40,000\n\nATTACK STR = 8\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 3 ";
            break;

        // Spreadshot reaches 4, its highest value in any case, while cost stays 40,000 and attack
        // 8.
        case 25:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 40,000\n\nATTACK STR = 8\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 4 ";
            break;

        // Cost 50,000 and attack 9, both kept through level 28.
        case 26:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 50,000\n\nATTACK STR = 9\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 4 ";
            break;

        // Same text as level 26.
        case 27:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 50,000\n\nATTACK STR = 9\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 4 ";
            break;

        // Same text as levels 26 and 27; the last level at 50,000.
        case 28:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 50,000\n\nATTACK STR = 9\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 4 ";
            break;

        // Cost 60,000 with three figures. That cost holds through level 34, and attack 9 through
        // level 31.
        case 29:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 60,000\n\nATTACK STR = 9\n# of turrets "+(turretnumber)+"\n# of bodyguards 3\n# of spreadshot 4 ";
            break;

        // The final tier begins: Pulis4 is enabled as well, so all four figures show and the
        // bodyguard count is 4.
        case 30:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            // This range is the only one that dereferences the Pulis4 lookup, so a missing Pulis4
            // causes a failure only when plvl is 30 or higher.
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 60,000\n\nATTACK STR = 9\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as level 30.
        case 31:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 60,000\n\nATTACK STR = 9\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Attack steps to 10 at cost 60,000.
        case 32:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 60,000\n\nATTACK STR = 10\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as level 32.
        case 33:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 60,000\n\nATTACK STR = 10\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as levels 32 and 33; the last level at 60,000.
        case 34:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 60,000\n\nATTACK STR = 10\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Cost 70,000, with attack still 10.
        case 35:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 70,000\n\nATTACK STR = 10\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as level 35.
        case 36:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 70,000\n\nATTACK STR = 10\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Attack 11 at 70,000.
        case 37:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 70,000\n\nATTACK STR = 11\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Attack 12; the last level costing 70,000.
        case 38:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 70,000\n\nATTACK STR = 12\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Cost 100,000 and attack 13. The 100,000 cost holds through level 44.
        case 39:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 100,000\n\nATTACK STR = 13\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Attack 14 at 100,000.
        case 40:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 100,000\n\nATTACK STR = 14\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as level 40.
        case 41:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 100,000\n\nATTACK STR = 14\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as levels 40 and 41.
        case 42:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 100,000\n\nATTACK STR = 14\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Same text as levels 40 to 42.
        case 43:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 100,000\n\nATTACK STR = 14\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // Attack reaches 15, its highest shown value, and this is the last case with a numeric
        // cost.
        case 44:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: 100,000\n\nATTACK STR = 15\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // The cost line shows MAX instead of a number; the rest matches level 44. Only the
        // displayed text changes, and this method itself does nothing else to stop another
        // level-up.
        case 45:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: MAX\n\nATTACK STR = 15\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;

        // The highest level handled, with the same text as level 45. Any plvl above 46, or below
        // 1, matches no case, leaving the figures and the text as they were before the call.
        case 46:
            pulis1.GetComponent<Renderer> ().enabled = true;
            pulis1.GetComponent<Animator> ().enabled = true;
            pulis2.GetComponent<Renderer> ().enabled = true;
            pulis2.GetComponent<Animator> ().enabled = true;
            pulis3.GetComponent<Renderer> ().enabled = true;
            pulis3.GetComponent<Animator> ().enabled = true;
            pulis4.GetComponent<Renderer> ().enabled = true;
            pulis4.GetComponent<Animator> ().enabled = true;
            lvlduter.GetComponent <TextMesh>().text = "WOULD YOU LIKE TO\nLEVEL UP?\n\nCOST: MAX\n\nATTACK STR = 15\n# of turrets "+(turretnumber)+"\n# of bodyguards 4\n# of spreadshot 4 ";
            break;
        }

    }
}
