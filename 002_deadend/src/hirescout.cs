/*
 * Sells up to seventeen scout hires for gold and pays passive gold based on how many are hired.
 * Both the gold and the hire count live in the static prefs fields, so they outlive this
 * component. Start sets the button label from prefs.scoutsnum. Update pays income on a two-second
 * timer and, on a single-finger tap that raycasts onto an object named "hirescout", charges the
 * current level's price, raises the level and relabels the button with the next price. When gold
 * is short it shows "Notificationup" and starts adsNot, which moves it and "Notification" to y =
 * 100 after one second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class hirescout : MonoBehaviour
{
	/// <summary>
	/// Holds the result of the last touch raycast; Update writes it and nothing in this class reads
	/// it.
	/// </summary>
	bool moving;
	/// <summary>
	/// Object hit by the last touch raycast; its name decides whether the tap was on the hire
	/// button.
	/// </summary>
	GameObject go;
	/// <summary>
	/// TextMesh holder that shows the price of the next hire, or "Maxed". It must be assigned in
	/// the Inspector, since Start and every purchase call GetComponent on it.
	/// </summary>
	public GameObject golduptxt;

	/// <summary>
	/// Seconds between passive gold payouts.
	/// </summary>
	float CoinInterval = 2;
	/// <summary>
	/// Time.time after which the next payout is due; starting at 2 means the first payout comes
	/// once the game clock passes two seconds.
	/// </summary>
	float Coinspawn = 2;


	/// <summary>
	/// Each level n from 0 to 16 shows the price charged to go from n to n+1: level 1 shows "hire
	/// scout 20-KG", and the level 1 purchase branch charges 20000. Level 17 shows "Maxed". A level
	/// outside 0–17 matches no branch and leaves the label as authored.
	/// </summary>
	void Start()
	{
		prefs.loadingg = false;
		if (prefs.scoutsnum == 0)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 1-KG";
		}
		if (prefs.scoutsnum == 1)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 20-KG";
		}
		if (prefs.scoutsnum == 2)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 30-KG";
		}
		if (prefs.scoutsnum == 3)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 50-KG";
		}
		if (prefs.scoutsnum == 4)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 60-KG";
		}
		if (prefs.scoutsnum == 5)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 100-KG";
		}
		if (prefs.scoutsnum == 6)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 200-KG";
		}
		if (prefs.scoutsnum == 7)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 500-KG";
		}
		if (prefs.scoutsnum == 8)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 1-MG";
		}
		if (prefs.scoutsnum == 9)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 2-MG";
		}
		if (prefs.scoutsnum == 10)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 3-MG";
		}
		if (prefs.scoutsnum == 11)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 4-MG";
		}
		if (prefs.scoutsnum == 12)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 5-MG";
		}
		if (prefs.scoutsnum == 13)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 10-MG";
		}
		if (prefs.scoutsnum == 14)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 20-MG";
		}
		if (prefs.scoutsnum == 15)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 40-MG";
		}
		if (prefs.scoutsnum == 16)
		{
			golduptxt.GetComponent<TextMesh>().text = "hire scout 50-MG";
		}
		if (prefs.scoutsnum == 17)
		{
			golduptxt.GetComponent<TextMesh>().text = "Maxed";
		}
	}

	/// <summary>
	/// Runs income first and then touch handling, every frame; income does not depend on any tap.
	/// </summary>
	void Update()
	{
		// At most one payout happens per frame, and Coinspawn is reset from the current time
		// rather than advanced by the interval. A long frame or pause therefore produces no back
		// payments.
		if (Time.time > Coinspawn)
		{
			// Each payout is 10 × level × bonus: 3 scouts with prefs.bonusgold of 2 add 60 gold
			// every two seconds, and zero scouts add nothing.
			prefs.gold += 10 * prefs.scoutsnum * prefs.bonusgold;
			Coinspawn = Time.time + CoinInterval;
		}
		// Only exactly one touch counts, and only on the frame it begins. Holding a finger down
		// buys at most once, and two-finger touches are ignored.
		if (Input.touchCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				// The ray goes from the main camera through the touch point, and the first
				// collider hit decides what was pressed. The hire button needs a collider with
				// nothing in front of it.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();

				// The assignment stores whether anything was hit and also gates the branch.
				if (moving = Physics.Raycast(ray, out hit))
				{
					go = hit.transform.gameObject;
					Debug.Log("Touch Detected on : " + go.name);

					// The name must match exactly, so renaming the scene object stops purchases
					// without any error.
					if (go.name == "hirescout")
					{
						// On-screen position for the "Notificationup" message when gold is short.
						Vector3 temp = new Vector3(0.65f, 0, 0);
						// Every level's branch follows the same steps. If gold covers the price,
						// it sets the label to the next price, subtracts the price and stores the
						// next level; otherwise it shows the notification. Prices run 1000, 20000,
						// 30000, 50000, 60000, 100000, 200000, 500000, then 1, 2, 3, 4, 5, 10, 20,
						// 40 and 50 million. Example: level 2 with 35000 gold ends at level 3 with
						// 5000 gold and the label "hire scout 50-KG".
						if (prefs.scoutsnum == 0)
						{

							// Gold exactly equal to the price is accepted and leaves a balance of
							// zero.
							if (prefs.gold >= 1000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 20-KG";
								prefs.gold -= 1000;
								prefs.scoutsnum = 1;
							}
							else if (prefs.gold < 1000)
							{
								// GameObject.Find returns only active objects, so "Notificationup"
								// must exist and be active, or the .transform access throws.
								GameObject.Find("Notificationup").transform.position = temp;
								// Each short-of-gold tap starts its own adsNot coroutine, and each
								// one hides the message one second after it began.
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 1)
						{

							if (prefs.gold >= 20000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 30-KG";
								prefs.gold -= 20000;
								prefs.scoutsnum = 2;
							}
							else if (prefs.gold < 20000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 2)
						{

							if (prefs.gold >= 30000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 50-KG";
								prefs.gold -= 30000;
								prefs.scoutsnum = 3;
							}
							else if (prefs.gold < 30000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 3)
						{

							if (prefs.gold >= 50000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 60-KG";
								prefs.gold -= 50000;
								prefs.scoutsnum = 4;
							}
							else if (prefs.gold < 50000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 4)
						{

							if (prefs.gold >= 60000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 100-KG";
								prefs.gold -= 60000;
								prefs.scoutsnum = 5;
							}
							else if (prefs.gold < 60000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 5)
						{

							if (prefs.gold >= 100000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 200-KG";
								prefs.gold -= 100000;
								prefs.scoutsnum = 6;
							}
							else if (prefs.gold < 100000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 6)
						{

							if (prefs.gold >= 200000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 500-KG";
								prefs.gold -= 200000;
								prefs.scoutsnum = 7;
							}
							else if (prefs.gold < 200000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 7)
						{

							if (prefs.gold >= 500000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 1-MG";
								prefs.gold -= 500000;
								prefs.scoutsnum = 8;
							}
							else if (prefs.gold < 500000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 8)
						{

							if (prefs.gold >= 1000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 2-MG";
								prefs.gold -= 1000000;
								prefs.scoutsnum = 9;
							}
							else if (prefs.gold < 1000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 9)
						{

							if (prefs.gold >= 2000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 3-MG";
								prefs.gold -= 2000000;
								prefs.scoutsnum = 10;
							}
							else if (prefs.gold < 2000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 10)
						{

							if (prefs.gold >= 3000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 4-MG";
								prefs.gold -= 3000000;
								prefs.scoutsnum = 11;
							}
							else if (prefs.gold < 3000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 11)
						{

							if (prefs.gold >= 4000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 5-MG";
								prefs.gold -= 4000000;
								prefs.scoutsnum = 12;
							}
							else if (prefs.gold < 4000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 12)
						{

							if (prefs.gold >= 5000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 10-MG";
								prefs.gold -= 5000000;
								prefs.scoutsnum = 13;
							}
							else if (prefs.gold < 5000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 13)
						{

							if (prefs.gold >= 10000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 20-MG";
								prefs.gold -= 10000000;
								prefs.scoutsnum = 14;
							}
							else if (prefs.gold < 10000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 14)
						{

							if (prefs.gold >= 20000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 40-MG";
								prefs.gold -= 20000000;
								prefs.scoutsnum = 15;
							}
							else if (prefs.gold < 20000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 15)
						{

							if (prefs.gold >= 40000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "hire scout 50-MG";
								prefs.gold -= 40000000;
								prefs.scoutsnum = 16;
							}
							else if (prefs.gold < 40000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.scoutsnum == 16)
						{

							// The last hire sets level 17, which no branch handles, so later taps
							// on the button change nothing.
							if (prefs.gold >= 50000000)
							{
								golduptxt.GetComponent<TextMesh>().text = "Maxed";
								prefs.gold -= 50000000;
								prefs.scoutsnum = 17;
							}
							else if (prefs.gold < 50000000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
					}

				}
			}
		}
	}

	/// <summary>
	/// Waits one second of scaled game time, then sets Time.timeScale back to 1 and moves both
	/// notification objects away from their display position. Both "Notification" and
	/// "Notificationup" must be found; this class never moves "Notification" into view.
	/// </summary>
	IEnumerator adsNot()
	{
		yield return new WaitForSeconds(1);
		Time.timeScale = 1;
		// Keeps the x of the shown position and changes only y, from 0 to 100.
		Vector3 temp = new Vector3(0.65f, 100, 0);
		GameObject.Find("Notification").transform.position = temp;
		GameObject.Find("Notificationup").transform.position = temp;
	}
}
