using UnityEngine;
using ChartboostSDK;

public class CBMessages : MonoBehaviour {


	// Use this for initialization
	void Start () {
	    // Skips caching when no Chartboost object is in the scene.
	    if (Object.FindObjectsOfType<Chartboost>().Length > 0){
				Chartboost.cacheInterstitial(CBLocation.Default);
        }
	}
	


	// Show an interstitial ad, but only if a Chartboost instance is present
	public void showInterstitial() {
        // Checked on every call, since a Chartboost instance may be present only in some scenes.
        if (Object.FindObjectsOfType<Chartboost>().Length > 0){
				Chartboost.showInterstitial(CBLocation.Default); 
        }
	}
}
