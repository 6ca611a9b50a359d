/// <summary>
/// On its first Update it moves itself to z 2, decrements prefs.Zombiespawn and starts dead. After
/// 1.3 seconds dead plays the poisonAudio object's sound, spawns the three poison prefabs at its
/// position and destroys itself; calldead stays false in between, so the coroutine starts only
/// once.
/// </summary>
[System.Serializable]
public class ezdead : UnityEngine.MonoBehaviour
{
	public System.Boolean calldead = true;
	public UnityEngine.Transform poisonup;
	public UnityEngine.Transform poisonright;
	public UnityEngine.Transform poisonleft;
	public virtual void  Update()
	{
		if (calldead)
		{
			System.Int32 depth = 2;
			UnityEngine.Vector3 pos = this.transform.position;
			System.Single newZ;
			// Only z changes; x and y keep the spawn position.
			pos.z = newZ = depth;
			UnityEngine.Vector3 newPos;
			this.transform.position = newPos = pos;
			prefs.Zombiespawn--;
			calldead = false;
			StartCoroutine(this.dead());
		}
	}

	public virtual System.Collections.IEnumerator dead()
	{
		UnityEngine.GameObject pp = UnityEngine.GameObject.Find("poisonAudio");
		yield return new UnityEngine.WaitForSeconds(1.3f);
		pp.GetComponent<UnityEngine.AudioSource>().Play();
		UnityEngine.Object.Instantiate((UnityEngine.Object) this.poisonup, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate((UnityEngine.Object) this.poisonright, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate((UnityEngine.Object) this.poisonleft, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Destroy(this.gameObject);
		calldead = true;

	}
}
