/*
 * Drives a boss enemy that starts at a fixed spot, steps randomly sideways inside the x band
 * -2..2, and is removed when it is shot down, when it touches the player, or when shared prefs
 * state signals a continue or a boss hit. Start sets its life from prefs.stagetype plus the player
 * and survival levels, and counts it into prefs.Zombiescreen. Every removal path counts it back
 * out and spawns a death effect. Update moves and pins it, and treats prefs.enemySpawnboss == 2 as
 * a hit on the player. OnTriggerEnter subtracts level-scaled damage and pays gold and kill counts
 * through prefs.
 */
using UnityEngine;

public class BossZombie1 : MonoBehaviour
{
	private float random;
	/// <summary>
	/// Spawned where the boss stood when bullets or explosions finish it.
	/// </summary>
	public Transform deadz;
	/// <summary>
	/// Spawned where the boss stood on the continue path and the player-hit paths.
	/// </summary>
	public Transform deadze;
	/// <summary>
	/// Spawned at the world origin, not at the boss, whenever the boss reaches the player.
	/// </summary>
	public Transform pblood;
	private bool zwalk;
	private bool zleft;
	private bool zright;
	private Animator anim;

	/// <summary>
	/// Overwritten in Start. A prefs.stagetype outside 0 to 3 leaves it at 1, so the first hit
	/// finishes the boss.
	/// </summary>
	private int life = 1; //体力

	private float move = 0.3f;//下降スピード
	private int atkpower; //プレイヤー攻撃力
	/// <summary>
	/// Movement runs only while y is below this. The boss starts at y -1.2, and its only vertical
	/// steps are 0.3 units per second up or down.
	/// </summary>
	private float deHeight = 5f;//死亡高さアニメーション
	private int randomove;//ランダムアニメーション
	/// <summary>
	/// Seconds between random steps. thesspawn holds the Time.time after which the next step may
	/// run.
	/// </summary>
	private float thesInterval = 0.2f;
	private float thesspawn = 0.1f;

	//起動時
	void Start ()
	{
		transform.position = new Vector3 (0f, -1.2f, 0f);
		// Example: stagetype 1 with plvl 12 and survivallvl 0 gives life 152. Stage types 2 and 3
		// give the same value.
		switch (prefs.stagetype) {
		case 0:
			this.life = 500 + prefs.plvl +prefs.survivallvl;
			break;
		case 1:
			this.life = 140 + prefs.plvl +prefs.survivallvl;
			break;
		case 2: //time
			this.life = 1040 + prefs.plvl +prefs.survivallvl;
			break;
		case 3: //time
			this.life = 1040 + prefs.plvl +prefs.survivallvl;
			break;
		}
		// Every removal path below decrements this once to balance this increment.
		prefs.Zombiescreen++;
		this.anim = GetComponent<Animator> ();//補助オブジェクト
	}

	//毎フレーム
	void Update ()
	{
		//休止コンテニューする
		if (prefs.deathcontinue) {
			// Destroy takes effect after the current frame, so the rest of Update still runs this
			// frame.
			prefs.Zombiescreen--;
			Destroy (gameObject);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
		//歩行プログラム
		if (zwalk) {
			this.anim.SetBool ("walk", true);
		}
		//フィールドに登場するとき
		if (this.transform.position.y < deHeight) {
			this.zwalk = true;
			//通常時
			this.zright = false;
			this.zleft = false;
			//現在の時刻>thesspawnならば、右か左にランダムに移動をする
			if (Time.time > thesspawn) {
				//ランダムに乱数を取る
				randomove = Random.Range (1, 10);
				// x座標が0より大きい時
				if (this.transform.position.x > 0) { 
					//1~10までの乱数を取って場合分け
					switch (randomove) {
					// The draw and the step happen only on the frame that passes the time check,
					// so the boss moves at most once every 0.2 seconds. With deltaTime 1/60, case
					// 4 moves it 8/60, about 0.13 units. On the right half, most cases step left,
					// pulling it back toward the centre.
					case 1:
						transform.Translate (Vector3.up * move * Time.deltaTime);   
						break;          
					case 2:
						transform.Translate (Vector3.left * 6f * Time.deltaTime); 
						break;        
					case 3:
						transform.Translate (Vector3.left * 6f * Time.deltaTime); 
						break;            
					case 4:
						transform.Translate (Vector3.left * 8f * Time.deltaTime); 
						break;         
					case 5:
						transform.Translate (Vector3.down * move * Time.deltaTime);
						break;         
					case 6:
						transform.Translate (Vector3.left * 8f * Time.deltaTime); 
						break;        
					case 7:
						transform.Translate (Vector3.right * 6f * Time.deltaTime); 
						break;         
					case 8:
						transform.Translate (Vector3.left * 6f * Time.deltaTime); 
						break;       
					case 9:
						transform.Translate (Vector3.left * 7f * Time.deltaTime); 
						break;        
					case 10:
						transform.Translate (Vector3.left * 7f * Time.deltaTime);
						break;  
					}
				}
				// This is checked after the block above. If a step carries x from above 0 to 0 or
				// below, this block also runs with the same draw in the same frame. On the left
				// half, most cases step right.
				if (this.transform.position.x <= 0) {
					//1~10までの乱数を取って場合分け
					switch (randomove) {
					case 1:
						transform.Translate (Vector3.up * move * Time.deltaTime);             
						break;
					case 2:
						transform.Translate (Vector3.right * 6f * Time.deltaTime); 
						break;
					case 3:
						transform.Translate (Vector3.right * 6f * Time.deltaTime); 
						break;
					case 4:
						transform.Translate (Vector3.right * 8f * Time.deltaTime); 
						break;  
					case 5:
						transform.Translate (Vector3.down * move * Time.deltaTime); 
						break;
					case 6:
						transform.Translate (Vector3.left * 8f * Time.deltaTime); 
						break;  
					case 7:
						transform.Translate (Vector3.right * 6f * Time.deltaTime); 
						break;  
					case 8:
						transform.Translate (Vector3.right * 6f * Time.deltaTime); 
						break;  
					case 9:
						transform.Translate (Vector3.right * 7f * Time.deltaTime); 
						break;  
					case 10:
						transform.Translate (Vector3.left * 7f * Time.deltaTime); 
						break;  
					}
				}
				//次の時刻に1から10のランダムな値を取るために時刻を更新
				thesspawn = Time.time + thesInterval;
			}
		}

		//フィールドから出たら戻す
		if (this.transform.position.x > 2) {
			transform.Translate(Vector3.left * 25f * Time.deltaTime);
			// x is pinned to exactly 2, so the boss ends the frame on the right edge of the band.
			this.transform.position = new Vector3 (2, this.transform.position.y, this.transform.position.z);
		}
		if (this.transform.position.x < -2) {
			transform.Translate (Vector3.right * 25f * Time.deltaTime);
			// Same pinning for the left edge, at x = -2.
			this.transform.position = new Vector3 (-2, this.transform.position.y, this.transform.position.z);
		}		
		//音を取る
		GameObject zdAudio = GameObject.Find ("zdeadAudio");
		// Looked up by name on every frame and every trigger, so the scene must hold objects named
		// zdeadAudio and breakAudio that carry AudioSource components.
		GameObject bAudio = GameObject.Find ("breakAudio");
		//プレイヤーに当たったら
		if (prefs.enemySpawnboss == 2) {
			// prefs.enemySpawnboss == 2 is treated the same as touching the player: it costs
			// player life and pays a kill, and Destroy below removes the boss at the end of this
			// frame.
			Instantiate (pblood, new Vector3 (0f, 0f, 0f), Quaternion.identity);//アニメーション！
			zdAudio.GetComponent<AudioSource> ().Play ();//音
			prefs.kills++; //キル数加算
			prefs.gold += 10; //スーパーパワー
			prefs.normalkills++; //キル数加算
			prefs.Zombiescreen--; //画面上に表示されるゾンビの数
			//難易度に応じて体力の減少
			if (prefs.plife > 1) {
				prefs.plife -= 3;
			} 
			// This runs after the subtraction above, so both checks can apply to one hit. plife 4
			// drops to 1 and then to 0, plife 3 drops to 0 and then to -1, and plife 1 drops to 0.
			if (prefs.plife <= 1) {
				prefs.plife -= 1;
			}
			bAudio.GetComponent<AudioSource> ().Play ();//音
			Destroy (gameObject); //オブジェクト削除
			Instantiate (deadze, transform.position, Quaternion.identity); //死亡アニメーション
		}
	}

	/// <summary>
	/// The checks run in sequence against the current life. The hit that drops life to 0 or below
	/// therefore also falls into the matching death branch in the same call, paying 10 gold twice
	/// for that hit. Example: life 3 hit by a bullet at plvl 12 (damage 3) drops to 0 and dies at
	/// once.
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
				// Level bands: below 5 gives 0, 5–9 gives 1, 10–14 gives 2, 15–19 gives 3, 20–24
				// gives 5, 25–29 gives 7, 30–34 gives 9, and 35 or more gives 10.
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
			// Each hit removes at least 1. At plvl 12 a hit removes 3, so a boss with 152 life
			// needs 51 hits to reach -1.
			this.life -= 1 + this.atkpower; //体力を減らす
			prefs.gold += 10;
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
			// Touching the player costs life by the same rule as in Update, whatever life the boss
			// has left.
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
				// Explosions use the same level bands and damage rule as bullets in this class.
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
			// The boss is removed on the first trigger that finds life at 0 or below, whether that
			// trigger is a bullet or an explosion.
			Instantiate (deadz, transform.position, Quaternion.identity); //死亡アニメーション
		}		
	}
}
