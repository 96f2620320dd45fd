// Stand-in for the Chartboost ads SDK: it logs the calls it gets and shows no ad.
using UnityEngine;

namespace ChartboostSDK {
	public class CBLocation { public static CBLocation Default = new(); }

	public class Chartboost : MonoBehaviour {
		public static void cacheInterstitial(CBLocation location) => Debug.Log("Chartboost: cacheInterstitial");
		public static void showInterstitial(CBLocation location) => Debug.Log("Chartboost: showInterstitial");
	}
}
