/*
 * Pays gold rewards for survival-time and kill-count milestones and briefly shows a banner
 * announcing each one. Every frame, Update compares the counters on prefs against fixed threshold
 * values. On an exact match it writes a message into the achievementtxt TextMesh, adds gold to
 * prefs.gold, records the award so the same frame-after-frame match does not pay again, and starts
 * adsNot. adsNot moves the GameObject named AchievementNot to the origin, waits three seconds,
 * then moves it to (0, 100, 0). This component never raises the kill counters itself, and raises
 * timep only by one after each time award.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs its checks from Update, so awards are only evaluated while this component is enabled on an
/// active GameObject; nothing is checked in Start.
/// </summary>
public class AchievementNotification : MonoBehaviour
{
    /// <summary>
    /// Object whose TextMesh text is overwritten by each award. Nothing in this class assigns it,
    /// so it must be set before the first award fires, for example in the Inspector. If it lacks a
    /// TextMesh, GetComponent returns null and setting text throws a NullReferenceException, which
    /// aborts the rest of that Update call.
    /// </summary>
    public GameObject achievementtxt;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Survival awards match timep by exact equality, so a threshold is paid only if timep
        // holds that exact value during some frame. These cases have no tier counter guarding
        // them; the increment inside each case is the only thing that stops the same award from
        // being paid again on the next frame.
        switch (prefs.timep)
        {
            // Worked example: timep is 60, so the message is set, gold rises by 500 and timep
            // becomes 61. On the next frame 61 matches no case, so nothing more happens until
            // timep reaches 300.
            case 60:
                achievementtxt.GetComponent<TextMesh>().text = "You survived for a minute! \n Gained 500g for surviving!";
                prefs.gold += 500;
                // Moving timep one past the threshold is what makes this case fire once; removing
                // it would pay 500 gold and restart the banner coroutine on every frame while
                // timep stays at 60.
                prefs.timep++;
                // Each award starts its own coroutine, so several awards close together run
                // several adsNot instances at once on the same banner object.
                StartCoroutine(adsNot());
                break;
            // The time thresholds are independent of each other: if timep skips 300 without ever
            // equalling it, that award is lost, but 600 and the later ones still fire when timep
            // lands on them. Here the increment comes before the text, which makes no difference
            // because everything in the case runs in the same frame.
            case 300:
                prefs.timep++;
                achievementtxt.GetComponent<TextMesh>().text = "You survived for > 5 minutes! \n Gained 1,000g for surviving!";
                prefs.gold += 1000;
                StartCoroutine(adsNot());
                break;
            case 600:
                prefs.timep++;
                achievementtxt.GetComponent<TextMesh>().text = "You survived for > 10 minutes! \n Gained 1,500g for surviving!";
                prefs.gold += 1500;
                StartCoroutine(adsNot());
                break;
            case 1200:
                prefs.timep++;
                achievementtxt.GetComponent<TextMesh>().text = "You survived for > 20 minutes! \n Gained 2,000g for surviving!";
                prefs.gold += 2000;
                StartCoroutine(adsNot());
                break;
            case 2400:
                prefs.timep++;
                achievementtxt.GetComponent<TextMesh>().text = "You survived for > 40 minutes! \n Gained 5,000g for surviving!";
                prefs.gold += 5000;
                StartCoroutine(adsNot());
                break;
            case 4800:
                prefs.timep++;
                achievementtxt.GetComponent<TextMesh>().text = "You survived for > 80 minutes! \n Gained 10,000g for surviving!";
                prefs.gold += 10000;
                StartCoroutine(adsNot());
                break;
            // Highest survival threshold. Once timep passes it (it becomes 9601 here) no time case
            // can match again.
            case 9600:
                prefs.timep++;
                achievementtxt.GetComponent<TextMesh>().text = "You survived for > 160 minutes! \n Gained 20,000g for surviving!";
                prefs.gold += 20000;
                StartCoroutine(adsNot());
                break;
        }
        // Kill awards pair an exact kill count with a tier counter, killsachieve, that must equal
        // the tier's index (0 to 9). The kill count can stay at a threshold for many frames, so
        // the tier check is what pays each tier once; advancing the counter also unlocks the next
        // case. Tiers must be earned in order.
        switch (prefs.kills)
        {
            // Worked example: kills reaches 15 while killsachieve is 0, so gold rises by 100 and
            // killsachieve becomes 1. On later frames kills may still be 15, but 1 no longer
            // equals 0, so nothing repeats. The next payout needs kills to equal 55 while
            // killsachieve is 1.
            case 15:
                if (prefs.killsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 100g from killing 10 zombies";
                    prefs.gold += 100;
                    // Advancing the tier both blocks a repeat of this case and makes the 55 case
                    // eligible; the two jobs depend on this one increment.
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // If kills moved past 15 without ever equalling it while killsachieve was 0, the
            // counter is still 0 here, so this tier and every later one cannot fire, because each
            // guard demands the previous tier's increment.
            case 55:
                if (prefs.killsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 500g from killing 50 zombies";
                    prefs.gold += 500;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.killsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 1,000g from killing 100 zombies";
                    prefs.gold += 1000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.killsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 3,000g from killing 200 zombies";
                    prefs.gold += 3000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Thresholds climb 15, 55, 125, 225, 535, 1035, 5050, 10050, 50030, 100020; each needs
            // the kill counter to equal the value exactly in a frame when the matching tier index
            // is current.
            case 535:
                if (prefs.killsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 500 zombies";
                    prefs.gold += 5000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Same guard pattern, tier 5. Rewards grow from 100 at tier 0 to 1,000,000 at tier 9
            // for this counter.
            case 1035:
                if (prefs.killsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 1,000 zombies";
                    prefs.gold += 10000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.killsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.killsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.killsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Last tier. After this case killsachieve is 10, which no guard in this switch
            // accepts, so the kills awards are finished for good.
            case 100020:
                if (prefs.killsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.killsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // Same exact-count-plus-tier scheme for normalkills, guarded by normalkillsachieve, with
        // the first threshold at 10 instead of 15 and larger early rewards. It runs in the same
        // Update as the other switches, so several categories can pay in one frame.
        switch (prefs.normalkills)
        {
            // Worked example: normalkills is 10 and normalkillsachieve is 0, so gold rises by 500
            // and normalkillsachieve becomes 1; the next payout waits for normalkills to equal 55.
            case 10:
                if (prefs.normalkillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    prefs.gold += 500;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Tier 1 requires tier 0 to have been paid first; a missed 10 leaves
            // normalkillsachieve at 0 and blocks this and every higher tier.
            case 55:
                if (prefs.normalkillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 1000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.normalkillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 2000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.normalkillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 5000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.normalkillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 10000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.normalkillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 20000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.normalkillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.normalkillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.normalkillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Final normalkills tier; normalkillsachieve reaches 10 and no case here accepts it
            // afterwards.
            case 100020:
                if (prefs.normalkillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.normalkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // femalekills follows the same thresholds (10, 55, 125, 225, 535, 1035, 5050, 10050,
        // 50030, 100020) and rewards as normalkills, gated by its own femalekillsachieve, so the
        // two categories progress independently.
        switch (prefs.femalekills)
        {
            // Worked example: femalekills is 10 with femalekillsachieve at 0, so gold rises by 500
            // and the counter becomes 1, regardless of where normalkillsachieve stands.
            case 10:
                if (prefs.femalekillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    prefs.gold += 500;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 55:
                if (prefs.femalekillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 1000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.femalekillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 2000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.femalekillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 5000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.femalekillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 10000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.femalekillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 20000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.femalekillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.femalekillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.femalekillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // After this tier femalekillsachieve is 10 and this switch never pays again.
            case 100020:
                if (prefs.femalekillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.femalekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // musclekills uses the same thresholds and rewards, gated by musclekillsachieve; its tier
        // counter is separate, so reaching a threshold here never moves any other category's
        // counter.
        switch (prefs.musclekills)
        {
            // Worked example: musclekills is 10 while musclekillsachieve is 0, so 500 gold is
            // added and the counter becomes 1.
            case 10:
                if (prefs.musclekillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    prefs.gold += 500;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 55:
                if (prefs.musclekillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 1000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.musclekillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 2000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.musclekillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 5000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.musclekillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 10000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.musclekillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 20000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.musclekillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.musclekillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.musclekillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Final musclekills tier; the counter ends at 10, which no guard in this switch
            // matches.
            case 100020:
                if (prefs.musclekillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.musclekillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // fatkills mirrors the previous categories, with fatkillsachieve as its guard and the same
        // threshold and reward ladder.
        switch (prefs.fatkills)
        {
            // Worked example: fatkills equals 10 and fatkillsachieve is 0, so gold rises by 500
            // and fatkillsachieve becomes 1.
            case 10:
                if (prefs.fatkillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    prefs.gold += 500;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 55:
                if (prefs.fatkillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 1000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.fatkillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 2000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.fatkillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 5000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.fatkillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 10000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.fatkillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 20000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.fatkillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.fatkillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.fatkillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Final fatkills tier; the guard counter reaches 10 and the switch stops paying.
            case 100020:
                if (prefs.fatkillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.fatkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // explodingkills repeats the same ladder with explodingkillsachieve as the guard.
        switch (prefs.explodingkills)
        {
            // Worked example: explodingkills equals 10 with explodingkillsachieve at 0, so gold
            // rises by 500 and the counter becomes 1.
            case 10:
                if (prefs.explodingkillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    prefs.gold += 500;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 55:
                if (prefs.explodingkillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 1000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.explodingkillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 2000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.explodingkillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 5000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.explodingkillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 10000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.explodingkillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 20000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.explodingkillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.explodingkillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.explodingkillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Final explodingkills tier; afterwards explodingkillsachieve is 10 and no case here
            // matches.
            case 100020:
                if (prefs.explodingkillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.explodingkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // crawlerkills repeats the same ladder with crawlerkillsachieve as the guard.
        switch (prefs.crawlerkills)
        {
            // Worked example: crawlerkills equals 10 with crawlerkillsachieve at 0, so gold rises
            // by 500 and the counter becomes 1.
            case 10:
                if (prefs.crawlerkillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    prefs.gold += 500;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 55:
                if (prefs.crawlerkillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 1000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.crawlerkillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 2000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.crawlerkillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 5000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.crawlerkillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 10000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.crawlerkillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 20000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.crawlerkillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 50000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.crawlerkillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    prefs.gold += 100000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.crawlerkillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 500000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            // Final crawlerkills tier; the guard counter ends at 10.
            case 100020:
                if (prefs.crawlerkillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    prefs.gold += 1000000;
                    prefs.crawlerkillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
        // bosskills uses the same thresholds and tier gating through bosskillsachieve, but the
        // gold added per tier is ten times the amount the other categories add for the same tier.
        // This is the last switch in Update, so when several awards fire in one frame its message
        // is the one left on the TextMesh, while every matching switch still adds its gold.
        switch (prefs.bosskills)
        {
            // Worked example: bosskills equals 10 and bosskillsachieve is 0, so gold rises by
            // 5,000 and bosskillsachieve becomes 1.
            case 10:
                if (prefs.bosskillsachieve == 0)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting the hang of it! \n Gained 500g from killing 10 zombies";
                    // The amount added in this switch is what changes prefs.gold; the text
                    // assigned above plays no part in the payout.
                    prefs.gold += 5000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 55:
                if (prefs.bosskillsachieve == 1)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting better at it! \n Gained 1,000g from killing 50 zombies";
                    prefs.gold += 10000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 125:
                if (prefs.bosskillsachieve == 2)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're getting really good at t! \n Gained 2,000g from killing 100 zombies";
                    prefs.gold += 20000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 225:
                if (prefs.bosskillsachieve == 3)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 5,000g from killing 200 zombies";
                    prefs.gold += 50000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 535:
                if (prefs.bosskillsachieve == 4)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 10,000g from killing 500 zombies";
                    prefs.gold += 100000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 1035:
                if (prefs.bosskillsachieve == 5)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 20,000g from killing 1,000 zombies";
                    prefs.gold += 200000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 5050:
                if (prefs.bosskillsachieve == 6)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 50,000g from killing 5,000 zombies";
                    prefs.gold += 500000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 10050:
                if (prefs.bosskillsachieve == 7)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 100,000g from killing 10,000 zombies";
                    // Tier 7 adds 1,000,000; the additions here rise from 5,000 at tier 0 to
                    // 10,000,000 at tier 9.
                    prefs.gold += 1000000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 50030:
                if (prefs.bosskillsachieve == 8)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're pretty amazing! \n Gained 500,000g from killing 50,000 zombies";
                    prefs.gold += 5000000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
            case 100020:
                if (prefs.bosskillsachieve == 9)
                {
                    achievementtxt.GetComponent<TextMesh>().text = "You're amazing you have mastered this! \n Gained 1,000,000g from killing 100,000 zombies";
                    // Largest single addition in this class. After it bosskillsachieve is 10 and
                    // no boss case can fire again.
                    prefs.gold += 10000000;
                    prefs.bosskillsachieve++;
                    StartCoroutine(adsNot());
                }
                break;
        }
    }
    /// <summary>
    /// Shows the banner for three seconds: moves the object to the origin, waits, then moves it to
    /// (0, 100, 0). Runs as a coroutine owned by this component, so it stops if this GameObject is
    /// deactivated or destroyed, which leaves the banner at the origin.
    /// </summary>
    IEnumerator adsNot()
    {
        // The lookup by name runs on every call and only finds active objects; if none is named
        // AchievementNot, achieve is null and the next transform access throws, ending the
        // coroutine before the wait.
        GameObject achieve = GameObject.Find("AchievementNot");
        // Shown position: the world origin.
        Vector3 temp = new Vector3(0, 0, 0);
        // Parked position, 100 units up on the y axis, used once the display time ends.
        Vector3 temp2 = new Vector3(0, 100, 0);
        // Placing the banner before yielding makes it appear in the same frame as the award.
        achieve.transform.position = temp;
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the banner stays shown
        // until time resumes.
        yield return new WaitForSeconds(3);
        // Each coroutine parks the banner on its own schedule. If a second award starts another
        // adsNot two seconds after the first, the first one moves the banner away one second into
        // the second award's display, before its three seconds are up.
        achieve.transform.position = temp2;
    }
}
