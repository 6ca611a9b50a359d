using UnityEngine;

/// <summary>
/// Each method spawns one of the assigned prefabs at a scene object looked up by name on every
/// call, so renaming those objects silently changes where shots appear.
/// </summary>
public class functionHelper : MonoBehaviour
{
    public Transform rocket;
    public Transform healkit;
    public Transform mg;
    public Transform bullet;
    public Transform bullet2;
    public Transform bullet3;
    public Transform bullet4;
    public Transform bullet5;
    public Transform slash;
    public Transform punch;

    /// <summary>
    /// Being public, this holds the last roll and shows it in the Inspector.
    /// </summary>
    public int randomkit;

    public void rocketshot()
    {
        GameObject player = GameObject.Find("Helper");

        // instantiate. its like our clone 

        Instantiate(rocket, player.transform.position, Quaternion.identity);
    }

    public void slashwave()
    {
        // Unity appends "(Clone)" to instantiated copies, so this finds a spawned instance. Find
        // returns null when no active object has the name, and the next line then throws.
        GameObject player = GameObject.Find("deya(Clone)");

        // instantiate. its like our clone 

        Instantiate(slash, player.transform.position, Quaternion.identity);
    }

    public void punchwave()
    {
        GameObject player = GameObject.Find("pacquiao(Clone)");

        // instantiate. its like our clone 

        Instantiate(punch, player.transform.position, Quaternion.identity);
    }


    public void spysupport()
    {
        GameObject player = GameObject.Find("SpySupport(Clone)");

        
        // The int overload of Random.Range excludes its upper bound, so this yields 0 to 3. Odd
        // rolls drop a health kit and even rolls a machine gun, two values each.
        randomkit = (UnityEngine.Random.Range(0, 4)) ; //1out of 2 chance to spawn healthkit or machinegun
        switch (randomkit)
        {
            case 3:
                // instantiate. its like our clone 
                Instantiate(healkit, player.transform.position, Quaternion.identity);
                break;
            case 2:
                // instantiate. its like our clone 
                Instantiate(mg, player.transform.position, Quaternion.identity);
                break;
            case 1:
                // instantiate. its like our clone 
                Instantiate(healkit, player.transform.position, Quaternion.identity);
                break;
            case 0:
                // instantiate. its like our clone 
                Instantiate(mg, player.transform.position, Quaternion.identity);
                break;
        }
      
    }
    

    public void mafiashotbullet()
    {
        GameObject player = GameObject.Find("MafiaSpawn(Clone)");

        // instantiate. its like our clone 

        Instantiate(bullet, player.transform.position, Quaternion.identity); //shotgun mafia
        // All five spawn at one point with no rotation, so any spread must come from the bullet
        // prefabs themselves.
        Instantiate(bullet2, player.transform.position, Quaternion.identity);
        Instantiate(bullet3, player.transform.position, Quaternion.identity);
        Instantiate(bullet4, player.transform.position, Quaternion.identity);
        Instantiate(bullet5, player.transform.position, Quaternion.identity);
    }

    public void policeshotbullet()
    {
      

        // instantiate. its like our clone 

        Instantiate(bullet, this.transform.position, Quaternion.identity); //shotgun cop
    
    }

    public void turretbullet() //tripple blaster
    {
        GameObject player = GameObject.Find("turret1");

      

        

        Instantiate(bullet, this.transform.position, Quaternion.identity);
        
    }

    public void turretbullet2() //tripple blaster
    {
        GameObject player = GameObject.Find("turret2");



        // instantiate. its like our clone 

        Instantiate(bullet, player.transform.position, Quaternion.identity);
    }

    public void turretbullet3() //tripple blaster
    {
    
        GameObject player = GameObject.Find("turret3");

        // instantiate. its like our clone 

        Instantiate(bullet, player.transform.position, Quaternion.identity);
    }

    public void turretbullet4() //tripple blaster
    {

        GameObject player = GameObject.Find("turret4");

        // instantiate. its like our clone 

        Instantiate(bullet, player.transform.position, Quaternion.identity);
    }

    public void turretbullet5() //tripple blaster
    {

        GameObject player = GameObject.Find("turret5");

        // instantiate. its like our clone 

        Instantiate(bullet, player.transform.position, Quaternion.identity);
    }




}
