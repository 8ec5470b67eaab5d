/*
 * Records mission progress in the PlayerPrefs int "unlock", the highest mission number the player
 * may start. Start resets the shared levelndscript.totalenemy to 0 and starts endcheck, which sets
 * time1 to 5 after 4 seconds. From then on, Update calls unlockcheck every frame. unlockcheck
 * raises the stored value to the next mission number once the current offroad mission reports no
 * enemies left.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class playarealockmanager : MonoBehaviour {          //this script saves the mission unlock progress
                                                                //data is stored as PlayerPrefs "unlock".

    public static int unlock;
    /// <summary>
    /// Gate flag: 0 until endcheck has waited 4 s, then 5. No other value is ever written.
    /// </summary>
    int time1 = 0;
    void Start()
    {
        Time.timeScale = 1;

        // Resets the static count shared with levelndscript, because static fields keep their
        // values across scene loads.
        levelndscript.totalenemy = 0;
        StartCoroutine(endcheck());
    }
    
	void Update () {

        if(time1==5)
        {
            unlockcheck();
        }
        
    }

    /// <summary>
    /// Reads sceneManager.level and only ever raises "unlock", never lowers it. Example: at level 3
    /// with a stored value of 2 and no enemies, 4 is stored; a stored 6 stays 6. A missing key
    /// reads as 0, so finishing mission 1 writes 2. Level 15 and values outside 1..14 have no
    /// branch and write nothing.
    /// </summary>
    public void unlockcheck()
    {
        if (sceneManager.level == 1)         //if the mission is success (no enemy left) and the saved unlock level (playerPrefs.unlock) is lesser than 2,
        {                                   //playerprerfs.unlock will update as 2, so the next level is unlocked.
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 2)
            {
                PlayerPrefs.SetInt("unlock", 2);
            }
        }

        else if (sceneManager.level == 2)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 3)
            {
                PlayerPrefs.SetInt("unlock", 3);
            }
        }
        else if (sceneManager.level == 3)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 4)
            {
                PlayerPrefs.SetInt("unlock", 4);
            }
        }
        else if (sceneManager.level == 4)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 5)
            {
                PlayerPrefs.SetInt("unlock", 5);
            }
        }
        else if (sceneManager.level == 5)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 6)
            {
                PlayerPrefs.SetInt("unlock", 6);
            }
        }
        else if (sceneManager.level == 6)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 7)
            {
                PlayerPrefs.SetInt("unlock", 7);
            }
        }
        else if (sceneManager.level == 7)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 8)
            {
                PlayerPrefs.SetInt("unlock", 8);
            }
        }
        else if (sceneManager.level == 8)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 9)
            {
                PlayerPrefs.SetInt("unlock", 9);
            }
        }
        else if (sceneManager.level == 9)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 10)
            {
                PlayerPrefs.SetInt("unlock", 10);
            }
        }
        else if (sceneManager.level == 10)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 11)
            {
                PlayerPrefs.SetInt("unlock", 11);
            }
        }
        else if (sceneManager.level == 11)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 12)
            {
                PlayerPrefs.SetInt("unlock", 12);
            }
        }
        else if (sceneManager.level == 12)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 13)
            {
                PlayerPrefs.SetInt("unlock", 13);
            }
        }
        else if (sceneManager.level == 13)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 14)
            {
                PlayerPrefs.SetInt("unlock", 14);
            }
        }
        else if (sceneManager.level == 14)
        {
            if (levelndscript.totalenemy == 0 && PlayerPrefs.GetInt("unlock") < 15)
            {
                PlayerPrefs.SetInt("unlock", 15);
            }
        }
    }

    
    /// <summary>
    /// Uses scaled time, which Start set to 1, so this is a 4-second wait unless timeScale is
    /// changed during it.
    /// </summary>
    IEnumerator endcheck()
    {
        yield return new WaitForSeconds(4);
        time1 = 5;
    }
    IEnumerator missionend()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);
        }
    }
    public void soundcall()
    {
    }
}
