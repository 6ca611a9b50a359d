/// <summary>
/// Drives an exploding zombie that climbs along its local up axis until y reaches 5. From there it
/// slides left or right toward anything tagged Player that a 5-unit ray hits on that side. It adds
/// itself to prefs.Zombiescreen on Start and takes itself off again on each path that removes it:
/// the global death-continue flag, passing y 4.5, or a trigger with a bullet, the player or an
/// explosion. Each kill path updates the shared prefs counters and gold, plays sounds found by
/// object name, and leaves a corpse prefab at its position.
/// </summary>
[System.Serializable]
public class explodingzombiesurvival : UnityEngine.MonoBehaviour {
    public float move = 0.4f;
    public UnityEngine.Transform deadz;
    public UnityEngine.Transform deadze;
    public bool zwalk;
    public bool zleft;
    public bool zright;
    /// <summary>
    /// Length of both side rays, in world units.
    /// </summary>
    private float deHeight = 5;
    public UnityEngine.Animator anim;

    public void Start() {
        // Counted here so that each removal path below can decrement it again.
        prefs.Zombiescreen++;
        anim = GetComponent<UnityEngine.Animator>();
    }

    public void Update() {
        // Removes the zombie without any kill, gold or life change. Destroy only takes effect at
        // the end of the frame, so transform.position is still valid for the corpse spawned after
        // it.
        if (prefs.deathcontinue) {
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, UnityEngine.Quaternion.identity);
            prefs.Zombiescreen--;
            return;
        }
        if (zwalk) anim.SetBool("walk", true);

        UnityEngine.RaycastHit hit;
        UnityEngine.Ray rightRay = new UnityEngine.Ray(transform.position, UnityEngine.Vector3.right);
        UnityEngine.Ray leftRay = new UnityEngine.Ray(transform.position, UnityEngine.Vector3.left);
        // Both lookups run every frame. The scene must hold objects with these exact names,
        // because a missing one makes the Play calls throw.
        UnityEngine.GameObject deadAudio = UnityEngine.GameObject.Find("zdeadAudio");
        UnityEngine.GameObject breakAudio = UnityEngine.GameObject.Find("breakAudio");

        // Reaching y 4.5 counts as a break-through: the kill is counted, 2 gold are paid, and one
        // point comes off prefs.plife.
        if (transform.position.y > 4.5f) {
            deadAudio.GetComponent<UnityEngine.AudioSource>().Play();
            prefs.kills++;
            prefs.explodingkills++;
            prefs.sexplodingkills--;
            prefs.Zombiescreen--;
            prefs.gold += 2;
            prefs.plife--;
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
        }
        if (transform.position.y < 5) {
            zwalk = true;
            zright = false;
            zleft = false;
            transform.Translate(UnityEngine.Vector3.up * move * UnityEngine.Time.deltaTime);
        }
        // Both checks can pass in the same frame if Player-tagged colliders lie on both sides, and
        // then the two moves cancel out.
        if (transform.position.y >= 5) {
            if (UnityEngine.Physics.Raycast(rightRay, out hit, deHeight) && hit.collider.tag == "Player") {
                zwalk = false;
                zright = true;
                zleft = false;
                transform.Translate(UnityEngine.Vector3.right * move * UnityEngine.Time.deltaTime);
            }
            if (UnityEngine.Physics.Raycast(leftRay, out hit, deHeight) && hit.collider.tag == "Player") {
                zwalk = false;
                zright = false;
                zleft = true;
                transform.Translate(UnityEngine.Vector3.left * move * UnityEngine.Time.deltaTime);
            }
        }
    }

    public void OnTriggerEnter(UnityEngine.Collider other) {
        UnityEngine.GameObject deadAudio = UnityEngine.GameObject.Find("zdeadAudio");
        UnityEngine.GameObject breakAudio = UnityEngine.GameObject.Find("breakAudio");
        // A bullet pays 2 gold, costs no player life and leaves deadz. The player and explosion
        // paths leave deadze instead.
        if (other.gameObject.tag == "bullet") {
            deadAudio.GetComponent<UnityEngine.AudioSource>().Play();
            prefs.kills++;
            prefs.explodingkills++;
            prefs.sexplodingkills--;
            prefs.Zombiescreen--;
            prefs.gold += 2;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, UnityEngine.Quaternion.identity);
        }
        if (other.gameObject.tag == "Player") {
            deadAudio.GetComponent<UnityEngine.AudioSource>().Play();
            prefs.kills++;
            prefs.explodingkills++;
            prefs.sexplodingkills--;
            prefs.Zombiescreen--;
            prefs.gold += 2;
            prefs.plife--;
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
        }
        // An explosion pays 5 gold rather than 2.
        if (other.gameObject.tag == "explode") {
            deadAudio.GetComponent<UnityEngine.AudioSource>().Play();
            prefs.kills++;
            prefs.explodingkills++;
            prefs.sexplodingkills--;
            prefs.Zombiescreen--;
            prefs.gold += 5;
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
        }
    }
}
