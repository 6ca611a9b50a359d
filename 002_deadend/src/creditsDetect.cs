/*
 * Sends the player back to the main scene when the Android back key is held or a single new touch
 * raycasts onto an object named back; Start clears prefs.loadingg.
 */
using UnityEngine;
using UnityEngine.UI;

public class creditsDetect : MonoBehaviour {
	bool moving;
	GameObject go;
	private void Start()
	{
		prefs.loadingg = false;
	}
	private void Update()
	{
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("main");
			return;
		}
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).phase == TouchPhase.Began) {
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				
				// The raycast needs a collider on the tapped object, and its name alone decides
				// the action.
				moving = Physics.Raycast(ray, out hit);
				if (moving)
				{
					go = hit.transform.gameObject;
					Debug.Log("Touch Detected on : "+go.name);
					if(go.name == "back"){
						Application.LoadLevel("main");
					}
				}
			}
		}
	}
}
