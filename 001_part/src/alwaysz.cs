/*
 * Moves this object in depth when it enters a trigger tagged with a number from "1" to "36",
 * setting its world z to that number times 0.001 while leaving x and y as they were. All the work
 * happens in one Unity physics callback, so nothing changes until a tagged collider is entered,
 * and any other tag leaves the position alone.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own: each entry reads the current position and overwrites only z, so the
/// latest tagged trigger entered decides the depth, and leaving that trigger does not restore the
/// old value because no exit handler exists.
/// </summary>
public class alwaysz : MonoBehaviour {
        /// <summary>
        /// Runs once per collider entry, not on every frame the overlap lasts. The checks are
        /// separate ifs rather than else-ifs, so all 36 string comparisons run on every entry, but
        /// a GameObject has a single tag, so at most one branch can match.
        /// </summary>
        void OnTriggerEnter(Collider other) {
            // Tag comparison is exact string equality: "1" matches here, while a padded tag such
            // as "01" or one with spaces matches no branch.
            if (other.gameObject.tag == "1") {
                    // Target depth for tag "1"; across the branches, tag n gives z = n / 1000, one
                    // step of 0.001 per tag number.
                    var pos = 0.001f;
                    // Transform.position returns a Vector3 struct copy, so changing xx.z alone
                    // would not move the object; the copy is edited and then written back two
                    // lines below.
                    var xx = transform.position;
                    xx.z = pos;
                    // Writing the whole vector back keeps x and y exactly as they were read a
                    // moment earlier, so only depth changes.
                    transform.position = xx;
            }
            if (other.gameObject.tag == "2") {
                    var pos = 0.002f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "3") {
                    var pos = 0.003f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "4") {
                    var pos = 0.004f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "5") {
                    var pos = 0.005f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "6") {
                    var pos = 0.006f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "7") {
                    var pos = 0.007f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "8") {
                    var pos = 0.008f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "9") {
                    var pos = 0.009f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            // Tag "10" uses 0.01f, the same value as 0.010f, so the n / 1000 pattern still holds
            // despite the shorter literal.
            if (other.gameObject.tag == "10") {
                    var pos = 0.01f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "11") {
                    var pos = 0.011f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "12") {
                    var pos = 0.012f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "13") {
                    var pos = 0.013f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "14") {
                    var pos = 0.014f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "15") {
                    var pos = 0.015f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "16") {
                    var pos = 0.016f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "17") {
                    var pos = 0.017f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "18") {
                    var pos = 0.018f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "19") {
                    var pos = 0.019f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            // Worked example: an object at (1.5, -2, 0.3) that enters a trigger tagged "20" ends
            // at (1.5, -2, 0.02).
            if (other.gameObject.tag == "20") {
                    var pos = 0.020f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "21") {
                    var pos = 0.021f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "22") {
                    var pos = 0.022f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "23") {
                    var pos = 0.023f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "24") {
                    var pos = 0.024f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            // Literals like 0.025f store the nearest float rather than an exact decimal, so a
            // computed value such as 25 * 0.001f may differ in the last bit; code comparing z
            // against these depths should use the same literal or a tolerance.
            if (other.gameObject.tag == "25") {
                    var pos = 0.025f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "26") {
                    var pos = 0.026f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "27") {
                    var pos = 0.027f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "28") {
                    var pos = 0.028f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "29") {
                    var pos = 0.029f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            // From "30" upward the literals keep the three-digit form, such as 0.030f, which is
            // the same value as 0.03f.
            if (other.gameObject.tag == "30") {
                    var pos = 0.030f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "31") {
                    var pos = 0.031f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "32") {
                    var pos = 0.032f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "33") {
                    var pos = 0.033f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "34") {
                    var pos = 0.034f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            if (other.gameObject.tag == "35") {
                    var pos = 0.035f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
            }
            // This is the highest handled tag and gives the largest depth, 0.036. Any tag above
            // "36", or any non-numeric tag, falls through every branch, and the object keeps its
            // current z.
            if (other.gameObject.tag == "36") {
                    var pos = 0.036f;
                    var xx = transform.position;
                    xx.z = pos;
                    // Setting position moves the transform directly instead of through physics, so
                    // the new depth takes effect immediately inside this callback.
                    transform.position = xx;
            }
        }
}
