/*
 * Sells seventeen turret upgrades for gold, keeping the level in prefs.turretups and spending
 * prefs.gold, both static fields shared with the rest of the game. Start labels the button from
 * the saved level. Update watches for a single-finger tap and raycasts it from the main camera.
 * When the hit object is named "upgradeturret", it charges the current level's price, raises the
 * level and shows the next price. A tap without enough gold shows "Notificationup" and starts
 * adsNot to hide it after one second. Unlike the scout hire script, nothing here pays gold over
 * time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class upgradeturret : MonoBehaviour
{
	/// <summary>
	/// Last raycast result; Update assigns it and nothing else in this class reads it.
	/// </summary>
	bool moving;
	/// <summary>
	/// Object under the last tap; its name picks the action.
	/// </summary>
	GameObject go;
	/// <summary>
	/// TextMesh holder for the price label. Start and each successful purchase write to it, so it
	/// must be set in the Inspector.
	/// </summary>
	public GameObject golduptxt;

	/// <summary>
	/// Shows the next upgrade's price for saved levels 0–16 and "Maxed" at 17. Label and price pair
	/// up by level: level 8 shows "upgrade turret 10-KG", and the level 8 purchase branch charges
	/// 10000. Any other value leaves the label unchanged.
	/// </summary>
	void Start()
	{
		prefs.loadingg = false;
		if (prefs.turretups == 0)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 1-KG";
		}
		if (prefs.turretups == 1)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 2-KG";
		}
		if (prefs.turretups == 2)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 3-KG";
		}
		if (prefs.turretups == 3)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 5-KG";
		}
		if (prefs.turretups == 4)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 6-KG";
		}
		if (prefs.turretups == 5)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 7-KG";
		}
		if (prefs.turretups == 6)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 8-KG";
		}
		if (prefs.turretups == 7)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 9-KG";
		}
		if (prefs.turretups == 8)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 10-KG";
		}
		if (prefs.turretups == 9)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 20-KG";
		}
		if (prefs.turretups == 10)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 30-KG";
		}
		if (prefs.turretups == 11)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 40-KG";
		}
		if (prefs.turretups == 12)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 50-KG";
		}
		if (prefs.turretups == 13)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 100-KG";
		}
		if (prefs.turretups == 14)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 200-KG";
		}
		if (prefs.turretups == 15)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 400-KG";
		}
		if (prefs.turretups == 16)
		{
			golduptxt.GetComponent<TextMesh>().text = "upgrade turret 500-KG";
		}
		if (prefs.turretups == 17)
		{
			golduptxt.GetComponent<TextMesh>().text = "Maxed";
		}
	}

	/// <summary>
	/// Handles purchase input only; this class has no timed income.
	/// </summary>
	void Update()
	{
		// Requires exactly one touch in its Began phase, so a held finger makes one purchase
		// attempt and multi-touch is ignored.
		if (Input.touchCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				// The first collider along the ray wins, so the button needs a collider and must
				// not be covered by another one.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();

				// Assigns and tests the hit flag in one step.
				if (moving = Physics.Raycast(ray, out hit))
				{
					go = hit.transform.gameObject;
					Debug.Log("Touch Detected on : " + go.name);

					// The name comparison is exact, so renaming the scene object stops upgrades
					// without an error.
					if (go.name == "upgradeturret")
					{
						// Position the shortage message is moved to.
						Vector3 temp = new Vector3(0.65f, 0, 0);
						// Each level's branch checks the price, then sets the label to the
						// following price, subtracts the price and stores the next level. If gold
						// is short, it shows the notification and changes nothing else. Prices run
						// 1000, 2000, 3000, 5000, 6000, 7000, 8000, 9000, 10000, 20000, 30000,
						// 40000, 50000, 100000, 200000, 400000, 500000. Trace: level 12 with 60000
						// gold pays 50000, leaving 10000, reaches level 13 and shows "upgrade
						// turret 100-KG".
						if (prefs.turretups == 0)
						{

							// Gold equal to the price is enough, so the balance can reach zero but
							// cannot go below it here.
							if (prefs.gold >= 1000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 2-KG";
								prefs.gold -= 1000;
								prefs.turretups = 1;
							}
							else if (prefs.gold < 1000)
							{
								// GameObject.Find sees only active objects; if "Notificationup" is
								// not found, the .transform access throws.
								GameObject.Find("Notificationup").transform.position = temp;
								// Repeated short taps each start their own adsNot, and each hides
								// the message one second after it began.
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 1)
						{

							if (prefs.gold >= 2000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 3-KG";
								prefs.gold -= 2000;
								prefs.turretups = 2;
							}
							else if (prefs.gold < 2000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 2)
						{

							if (prefs.gold >= 3000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 5-KG";
								prefs.gold -= 3000;
								prefs.turretups = 3;
							}
							else if (prefs.gold < 3000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 3)
						{

							if (prefs.gold >= 5000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 6-KG";
								prefs.gold -= 5000;
								prefs.turretups = 4;
							}
							else if (prefs.gold < 5000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 4)
						{

							if (prefs.gold >= 6000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 7-KG";
								prefs.gold -= 6000;
								prefs.turretups = 5;
							}
							else if (prefs.gold < 6000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 5)
						{

							if (prefs.gold >= 7000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 8-KG";
								prefs.gold -= 7000;
								prefs.turretups = 6;
							}
							else if (prefs.gold < 7000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 6)
						{

							if (prefs.gold >= 8000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 9-KG";
								prefs.gold -= 8000;
								prefs.turretups = 7;
							}
							else if (prefs.gold < 8000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 7)
						{

							if (prefs.gold >= 9000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 10-KG";
								prefs.gold -= 9000;
								prefs.turretups = 8;
							}
							else if (prefs.gold < 9000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 8)
						{

							if (prefs.gold >= 10000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 20-KG";
								prefs.gold -= 10000;
								prefs.turretups = 9;
							}
							else if (prefs.gold < 10000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 9)
						{

							if (prefs.gold >= 20000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 30-KG";
								prefs.gold -= 20000;
								prefs.turretups = 10;
							}
							else if (prefs.gold < 20000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 10)
						{

							if (prefs.gold >= 30000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 40-KG";
								prefs.gold -= 30000;
								prefs.turretups = 11;
							}
							else if (prefs.gold < 30000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 11)
						{

							if (prefs.gold >= 40000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 50-KG";
								prefs.gold -= 40000;
								prefs.turretups = 12;
							}
							else if (prefs.gold < 40000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 12)
						{

							if (prefs.gold >= 50000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 100-KG";
								prefs.gold -= 50000;
								prefs.turretups = 13;
							}
							else if (prefs.gold < 50000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 13)
						{

							if (prefs.gold >= 100000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 200-KG";
								prefs.gold -= 100000;
								prefs.turretups = 14;
							}
							else if (prefs.gold < 100000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 14)
						{

							if (prefs.gold >= 200000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 400-KG";
								prefs.gold -= 200000;
								prefs.turretups = 15;
							}
							else if (prefs.gold < 200000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 15)
						{

							if (prefs.gold >= 400000)
							{
								golduptxt.GetComponent<TextMesh>().text = "upgrade turret 500-KG";
								prefs.gold -= 400000;
								prefs.turretups = 16;
							}
							else if (prefs.gold < 400000)
							{
								GameObject.Find("Notificationup").transform.position = temp;
								StartCoroutine(adsNot());
							}

						}
						else if (prefs.turretups == 16)
						{

							// The final upgrade sets level 17, which no branch handles, so further
							// taps do nothing.
							if (prefs.gold >= 500000)
							{
								golduptxt.GetComponent<TextMesh>().text = "Maxed";
								prefs.gold -= 500000;
								prefs.turretups = 17;
							}
							else if (prefs.gold < 500000)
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
	/// After one second of scaled time, sets Time.timeScale back to 1 and moves "Notification" and
	/// "Notificationup" to y = 100, keeping x at 0.65. This takes them off the position used to
	/// show them. Both names must resolve to active objects.
	/// </summary>
	IEnumerator adsNot()
	{
		yield return new WaitForSeconds(1);
		Time.timeScale = 1;
		Vector3 temp = new Vector3(0.65f, 100, 0);
		GameObject.Find("Notification").transform.position = temp;
		GameObject.Find("Notificationup").transform.position = temp;
	}
}
