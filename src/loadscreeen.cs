/*
 * Resets time scale to normal, requests four native banner ads, one in each screen corner, then
 * immediately loads the playarea scene. Each banner gets its own size, corner and name; the top
 * two are 280 by 250 and the bottom two 280 by 80.
 */
using UnityEngine;
using admob;

public class loadscreeen : MonoBehaviour {

    void Start()
    {
        Time.timeScale = 1;
        
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_UNIT_ID_A", "Native1");           //Adsize is the size of the banner, point = dp
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_LEFT, 0, "ADMOB_NATIVE_UNIT_ID_B", "Native4");
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.TOP_LEFT, 0, "ADMOB_NATIVE_UNIT_ID_C", "Native2");
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_UNIT_ID_D", "Native3");

        Application.LoadLevel("playarea");
       
        
    }
	void Update () {
		
	}

    void ShowInterstitial()
    {
      
    }
}
