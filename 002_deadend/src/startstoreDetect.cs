/*
 * Shows the player's gold and, on a new single tap, loads one of three store scenes, depending on
 * whether frame1, frame2 or frame3 was hit.
 */
using UnityEngine;

public class startstoreDetect : MonoBehaviour {

	private bool  moving;
	private GameObject go;

	public GameObject goldtxt;

	void Start () {
		
	}
	
	
	void Update () {
		

		// Refreshed every frame from prefs.gold; string.Empty + int turns the number into text.
		goldtxt.GetComponent<TextMesh>().text = string.Empty + prefs.gold; 
		
		
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).phase == TouchPhase.Began){
				
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				moving = Physics.Raycast(ray, out hit);
				if(moving) 
				{
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : "+ go.name);
					
					if (go.name == "frame1") {					
						
						Application.LoadLevel("storehelpers"); 					
						
					}
					if (go.name == "frame2") {					
						
						Application.LoadLevel("storepowerup"); 						
						
					}
					if (go.name == "frame3") {					
						
						Application.LoadLevel("storeturret"); 						
						
					}
				}
				
			}
		}
		
		
	}
}
