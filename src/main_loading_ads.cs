using UnityEngine;
using System.Collections;
using admob;

public class main_loading_ads : MonoBehaviour
{
    public GameObject mainmenu;
    public GameObject sound;
    public static bool loadcall = false;

    void Start()
    {
        // Restores normal speed in case an earlier scene left the game paused.
        Time.timeScale = 1;
        // Initialize AdMob
        Admob.Instance().initAdmob("ADMOB_MAIN_BANNER_UNIT_ID", "ADMOB_MAIN_INTERSTITIAL_UNIT_ID"); //ADMOB  Banner and intersial ads
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.TOP_LEFT, 0, "ADMOB_NATIVE_UNIT_ID_C", "Native2"); //adsize = size of the banner ads, position = where the ad is on the banner like middle or top or bottom
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_UNIT_ID_A", "Native1"); //ADMOB native banner for this android PLatform
        Admob.Instance().loadInterstitial();
        
        // Time.time counts from app start, so during the first four seconds no interstitial is
        // shown. On later visits one is shown before going on.
        if (Time.time < 4f)
        {
            StartCoroutine(gotogame());
        }
        if (Time.time > 4f)
        {
            Admob.Instance().showInterstitial();
            StartCoroutine(gotogame());
        }        
    }

    void Update()
    {
        Debug.Log(loadcall);
    }

    IEnumerator gotogame()                                                      //this function is for switching the loading screen into the new scene playarea after 0.1 sec
    {
        yield return new WaitForSeconds (0.1f);

        // When loadcall is true, the player returns to the main menu and the Native1 and Native4
        // banners are removed. When it is false, offroad level 1 is chosen and playarea is loaded.
        if (loadcall == true)
        {
            mainmenu.SetActive(true);
            sound.SetActive(true);
            gameObject.SetActive(false);
            //shut down the banner ads
            Admob.Instance().removeNativeBanner("Native1");
            Admob.Instance().removeNativeBanner("Native4");
        }
        if (loadcall == false)
        {
            sceneManager.level = 1;
            Application.LoadLevel("playarea");
        }
    }
}
