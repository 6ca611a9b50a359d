/*
 * Drives a second boss enemy with the same scoring and removal rules as the first, but with
 * different life, movement and bullet damage. Start reads prefs.stagetype for life and counts the
 * boss into prefs.Zombiescreen. FixedUpdate pins x to the -2..2 band, then takes a random step on
 * every physics step instead of on a timer. On prefs.enemySpawnboss == 3 it applies one hit on the
 * player. OnTriggerEnter applies level-scaled damage from bullets and explosions, with a steeper
 * bullet table from level 20 up.
 */
using UnityEngine;

public class BossZombie2 : MonoBehaviour
{
	private float random;
	public Transform deadz;
	public Transform deadze;
	public Transform pblood;
	private bool zwalk;
	private bool zleft;
	private bool zright;
	private Animator anim;
	/// <summary>
	/// Overwritten in Start. A stagetype outside 0 to 3 keeps it at 1.
	/// </summary>
	private int life = 1;//体力

	private float move = 0.2f;//下降スピード
	private int atkpower; //プレイヤー攻撃力
	private float deHeight = 5f;//死亡高さアニメーション
	private int randomove;//ランダムアニメーション
	/// <summary>
	/// Set by the enemySpawnboss == 3 branch, so the player hit is not repeated in further physics
	/// steps that run before Destroy takes effect.
	/// </summary>
	private bool bossHit;

	//起動時
	void Start ()
	{	
		// Example: stagetype 0 with plvl 20 and survivallvl 3 gives life 583.
		switch (prefs.stagetype) { 
		case 0:
			this.life = 560 + prefs.plvl +prefs.survivallvl;
			break;
		case 1:
			this.life = 160 + prefs.plvl +prefs.survivallvl;
			break;
		case 2: //time
			this.life = 1060 + prefs.plvl +prefs.survivallvl;
			break;
		case 3: //time
			this.life = 1060 + prefs.plvl +prefs.survivallvl;
			break;
		}
		transform.position = new Vector3 (0f, -1.2f, 0f);
		prefs.Zombiescreen++;
		this.anim = GetComponent<Animator> ();//補助オブジェクト
	}

	//毎フレーム
	void FixedUpdate ()
	{
		//休止コンテニューする
		if (prefs.deathcontinue) {
			// Destroy is deferred to the end of the frame, so the rest of this method still runs
			// for this step.
			prefs.Zombiescreen--;
			Destroy (gameObject);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
		//歩行プログラム
		if (zwalk) {
			this.anim.SetBool ("walk", true);
		}
		//フィールドから出たら戻す
		if (this.transform.position.x > 2) { //右に出たら
			// The band is pinned before moving, so a step below can leave the boss outside -2..2
			// until the next physics step. With the default 0.02 s step, it can be at most 9 ×
			// 0.02 = 0.18 units outside.
			this.transform.position = new Vector3 (2, this.transform.position.y, this.transform.position.z);
		}
		if (this.transform.position.x < -2) { //左に出たら
			this.transform.position = new Vector3 (-2, this.transform.position.y, this.transform.position.z); 
		}
		//フィールドに登場するとき
		if (this.transform.position.y < deHeight) {
			this.zwalk = true;
			//通常時
			this.zright = false;
			this.zleft = false;
			//実行されるときランダムな値を取る
			randomove = Random.Range (1, 12);
			//1~12までの乱数を取って場合分け
			switch (randomove) {
			// Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so each case moves a
			// fixed amount per step. With 0.02 s, case 3 moves 0.18 units left. More cases step
			// right than left, and cases 4 and 5 add a small vertical step.
			case 12:
				transform.Translate (Vector3.right * 8f * Time.deltaTime);
				break;
			case  11:
				transform.Translate (Vector3.right * 8f * Time.deltaTime);                 
				break;
			case 10:
				transform.Translate (Vector3.left * 8f * Time.deltaTime);
				break;
			case 9:
				transform.Translate (Vector3.left * 6f * Time.deltaTime);
				break;
			case 8:
				transform.Translate (Vector3.right * 6f * Time.deltaTime);
				break;
			case 7:
				transform.Translate (Vector3.right * 6f * Time.deltaTime);
				break;
			case 6:
				transform.Translate (Vector3.left * 7f * Time.deltaTime);
				break;
			case 5:
				transform.Translate (Vector3.right * 8f * Time.deltaTime);
				transform.Translate (Vector3.up * 0.3f * Time.deltaTime);                     
				break;
			case 4:
				transform.Translate (Vector3.left * 7f * Time.deltaTime);
				transform.Translate (Vector3.down * 0.3f * Time.deltaTime);                     
				break;
			case 3:
				transform.Translate (Vector3.left * 9f * Time.deltaTime);
				break;
			case 2:
				transform.Translate (Vector3.right * 9f * Time.deltaTime);
				break;
			case 1:
				transform.Translate (Vector3.right * 5f * Time.deltaTime);
				break;     
			}
		}
		// This runs once, on the first physics step with enemySpawnboss at 3.
		if (prefs.enemySpawnboss == 3 && !bossHit) {
			bossHit = true;
			//プレイヤーに当たった時
			GameObject zdAudio = GameObject.Find ("zdeadAudio");
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			Instantiate (pblood, new Vector3 (0f, 0f, 0f), Quaternion.identity);//アニメーション！
			prefs.kills++; //キル数加算
			prefs.gold += 10; //スーパーパワー
			prefs.normalkills++; //キル数加算
			prefs.Zombiescreen--; //画面上に表示されるゾンビの数
			//難易度に応じて体力の減少
			if (prefs.plife > 1) {
				prefs.plife -= 3;
			} 
			if (prefs.plife <= 1) {
				// This runs after the subtraction above, so plife 4 ends at 0 and plife 3 ends at
				// -1.
				prefs.plife -= 1;
			}
			GameObject bAudio = GameObject.Find ("breakAudio");
			bAudio.GetComponent<AudioSource> ().Play ();//音
			Destroy (gameObject); //オブジェクト削除
			Instantiate (deadze, transform.position, Quaternion.identity); //死亡アニメーション
		}
	}

	/// <summary>
	/// The checks run in order against the updated life, so the hit that takes life to 0 or below
	/// also runs the matching death branch in the same call.
	/// </summary>
	private void OnTriggerEnter(Collider other){
		//音を取る
		GameObject zdAudio = GameObject.Find ("zdeadAudio");
		GameObject bAudio = GameObject.Find ("breakAudio");

		//バレットに当たったとき生きているならば
		if (other.gameObject.tag == "bullet" && life > 0) {
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			//レベルアップにより攻撃力を上げる
			if (prefs.plvl < 5) {
				// Bullet bands: below 5 gives 0, 5–9 gives 1, 10–14 gives 2, 15–19 gives 3, then
				// 10, 15, 18 and 20 for 20–24, 25–29, 30–34 and 35 or more.
				this.atkpower = 0;
			}
			if (prefs.plvl < 10 && prefs.plvl >= 5) {
				this.atkpower = 1;
			}          
			if (prefs.plvl < 15 && prefs.plvl >= 10) {
				this.atkpower = 2;
			}              
			if (prefs.plvl < 20 && prefs.plvl >= 15) {
				this.atkpower = 3;
			}            
			if (prefs.plvl < 25 && prefs.plvl >= 20) {

				this.atkpower = 10;
			}                         
			if (prefs.plvl < 30 && prefs.plvl >= 25) {
				this.atkpower = 15;
			}       
			if (prefs.plvl < 35 && prefs.plvl >= 30) {
				this.atkpower = 18;
			}                     
			if (prefs.plvl >= 35) {
				this.atkpower = 20;
			}
			// Example: at plvl 30 a bullet removes 19. Stagetype 1 with survivallvl 0 gives life
			// 190, so ten bullets bring it to 0.
			this.life -= 1 + this.atkpower; //体力を減らす
			prefs.gold +=10; //スーパーパワー
		}
		//バレットに当たったとき死んでいるならば
		if (other.gameObject.tag == "bullet" && life <= 0) {
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			prefs.kills++; //キル数加算
			prefs.normalkills++; //キル数加算
			prefs.gold +=10; //スーパーパワー
			prefs.Zombiescreen--; //画面上このオブジェクトは消える
			Destroy (gameObject); //オブジェクト削除
			Instantiate (deadz, transform.position, Quaternion.identity); //死亡アニメーション
		}
		//プレイヤーに当たったら
		if (other.gameObject.tag == "Player") {
			// This path runs whatever life remains, and it spawns pblood at the world origin.
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			prefs.kills++; //キル数加算
			prefs.gold +=10; //スーパーパワー
			prefs.normalkills++; //キル数加算
			prefs.Zombiescreen--; //画面上に表示されるゾンビの数
			//難易度に応じて体力の減少
			if (prefs.plife > 1) {
				prefs.plife -= 3;
			} 
			if (prefs.plife <= 1) {
				prefs.plife -= 1;
			}
			bAudio.GetComponent<AudioSource> ().Play ();//音
			Destroy (gameObject); //オブジェクト削除
			Instantiate (pblood, new Vector3 (0f, 0f, 0f), Quaternion.identity);//アニメーション！
			Instantiate (deadze, transform.position, Quaternion.identity); //死亡アニメーション
		}
		//爆発に当たった時生きていたら
		if (other.gameObject.tag == "explode" && life > 0) {
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			//レベルアップにより攻撃力を上げる
			if (prefs.plvl < 5) {
				// Explosions keep the smaller table of the first boss, so from level 20 up a
				// bullet hits this boss harder than an explosion does.
				this.atkpower = 0;
			}
			if (prefs.plvl < 10 && prefs.plvl >= 5) {
				this.atkpower = 1;
			}          
			if (prefs.plvl < 15 && prefs.plvl >= 10) {
				this.atkpower = 2;
			}              
			if (prefs.plvl < 20 && prefs.plvl >= 15) {
				this.atkpower = 3;
			}            
			if (prefs.plvl < 25 && prefs.plvl >= 20) {

				this.atkpower = 5;
			}                         
			if (prefs.plvl < 30 && prefs.plvl >= 25) {
				this.atkpower = 7;
			}       
			if (prefs.plvl < 35 && prefs.plvl >= 30) {
				this.atkpower = 9;
			}                     
			if (prefs.plvl >= 35) {
				this.atkpower = 10;
			}
			this.life -= 1 + this.atkpower; //体力減らす
			prefs.gold +=10;
		}
		//爆発に当たった時死んでいたら
		if (other.gameObject.tag == "explode" && life <= 0) {
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			prefs.kills++; //キル数加算
			prefs.normalkills++; //キル数加算
			prefs.gold +=10; //スーパーパワー
			prefs.Zombiescreen--; //画面上このオブジェクトは消える
			Destroy (gameObject); //オブジェクト削除
			Instantiate (deadz, transform.position, Quaternion.identity); //死亡アニメーション
		}		
	}
}
