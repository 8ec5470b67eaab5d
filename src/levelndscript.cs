/*
 * Watches the shared enemy count to decide when a mission is won. Every frame, Update writes
 * totalenemy into enemyleft. Once endcheck has set time1 after 10 s, a count of 0 or below shows
 * the end point, hides the UI and minimap, and starts missionend. missionend turns off audiosrc
 * and shows levelcomplete 5 s later. Start also initializes the ad services and preloads
 * interstitials.
 */
using admob;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class levelndscript : MonoBehaviour {                        //this script determines the mission success

    public GameObject audiosrc;
    public GameObject endpoint;
    int time1 = 0;
    public static int killedenemy = 0;
    public static int totalenemy;
    public Text enemyleft;
    public GameObject levelcomplete;
    public GameObject ROOTUI;
    public GameObject MINIMAP;
    private GameObject CANVASmaterial;
    private bool end = false;

    IEnumerator endPTref()
    {

        yield return new WaitForSeconds(1);
        endpoint = GameObject.FindGameObjectWithTag("end");
        Debug.Log("map referecne");
        endpoint.SetActive(false);
    }
    void Start () {
        
        StartCoroutine(endPTref());

        //addmob
        Admob.Instance().initAdmob("ADMOB_LEVEL_BANNER_UNIT_ID", "ADMOB_LEVEL_INTERSTITIAL_UNIT_ID");

        Admob.Instance().loadInterstitial();

        //AppLov
        AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();

        //Heyzap
        Heyzap.HeyzapAds.Start("HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZInterstitialAd.Fetch();

        StartCoroutine(endcheck());
    }
	


	void Update () {
        enemyleft.text = totalenemy.ToString();
        // time1 becomes 5 only after 10 s, so endpoint, looked up and hidden at 1 s, is already
        // set when it is used here.
        if (totalenemy <= 0&&time1==5)
        {
            endpoint.SetActive(true);
            ROOTUI.SetActive(false);
            MINIMAP.SetActive(false);
            StartCoroutine(missionend());

        }
        
	}
    IEnumerator missionend()
    {
        audiosrc.SetActive(false);
        
        
        yield return new WaitForSeconds(5);
        levelcomplete.SetActive(true);
        if(!end)
        {
            end = true;
        }
        
    }

    IEnumerator endcheck()
    {
        yield return new WaitForSeconds(10);
        time1 = 5;
    }
}
