/*
 * Each frame, finds the object named "lockgo" and sets its y position to 100 or 0 from
 * prefs.selectionnum and prefs.storycomplete, keeping x and z. Selection 0 always gets 100.
 * Selections 1 through 11 get 100 once storycomplete has reached the selection number, and 0
 * before that. Any other selection value leaves the object where it is.
 */
using UnityEngine;

[System.Serializable]
public class @lock : MonoBehaviour 
{
	public virtual void Update () 
	{
	
		// The lookup runs every frame, so the position follows changes to either prefs value
		// immediately.
		GameObject lockgo= GameObject.Find("lockgo");
		
		
		int storyselectionnum=prefs.selectionnum;
		// Selection 0 needs no completed stories.
		if(storyselectionnum==0)
		{
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
		}
		
		else if(storyselectionnum==1)
		{
			
			// The two tests in each branch are complementary, so exactly one assignment runs for a
			// given selection.
			if(prefs.storycomplete>=1)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<1)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		else if(storyselectionnum==2)
		{
			if(prefs.storycomplete>=2)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<2)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		
		else if(storyselectionnum==3)
		{
			// Example: selectionnum 3 with storycomplete 2 gives 2 < 3, so y becomes 0; once
			// storycomplete reaches 3, y becomes 100.
			if(prefs.storycomplete>=3)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<3)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}	
		
		else if(storyselectionnum==4)
		{
			if(prefs.storycomplete>=4)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<4)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		else if(storyselectionnum==5)
		{
			if(prefs.storycomplete>=5)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<5)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		else if(storyselectionnum==6)
		{
			if(prefs.storycomplete>=6)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<6)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		else if(storyselectionnum==7)
		{
			if(prefs.storycomplete>=7)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<7)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		
		else if(storyselectionnum==8)
		{
			if(prefs.storycomplete>=8)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<8)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		else if(storyselectionnum==9)
		{
			if(prefs.storycomplete>=9)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<9)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		
		else if(storyselectionnum==10)
		{
			if(prefs.storycomplete>=10)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<10)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
		
		
		
		else if(storyselectionnum==11)
		{
			// 11 is the highest selection handled; higher values fall through every test.
			if(prefs.storycomplete>=11)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,100,lockgo.transform.position.z);
			
			if(prefs.storycomplete<11)
			lockgo.transform.position=new Vector3(lockgo.transform.position.x,0,lockgo.transform.position.z);
		}
	}
}
