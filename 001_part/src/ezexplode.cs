/// <summary>
/// Runs the same sequence as ezdead, but faster and without touching prefs.Zombiespawn. On the
/// first Update it moves to z 2 and starts dead, which waits 0.3 seconds, plays the poisonAudio
/// sound and spawns the three poison prefabs, then stays 0.5 seconds more before destroying itself.
/// </summary>
[System.Serializable]
public class ezexplode : UnityEngine.MonoBehaviour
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
			pos.z = newZ = depth;
			UnityEngine.Vector3 newPos;
			this.transform.position = newPos = pos;

			// Clearing calldead before starting the coroutine stops later frames from starting
			// another one.
			calldead = false;
			StartCoroutine(this.dead());
		}
	}

	public virtual System.Collections.IEnumerator dead()
	{
		UnityEngine.GameObject pp = UnityEngine.GameObject.Find("poisonAudio");
		yield return new UnityEngine.WaitForSeconds(0.3f);
		pp.GetComponent<UnityEngine.AudioSource>().Play();
		UnityEngine.Object.Instantiate((UnityEngine.Object) this.poisonup, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate((UnityEngine.Object) this.poisonright, this.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate((UnityEngine.Object) this.poisonleft, this.transform.position, UnityEngine.Quaternion.identity);
		yield return new UnityEngine.WaitForSeconds(0.5f);
		UnityEngine.Object.Destroy(this.gameObject);
		calldead = true;

	}
}
