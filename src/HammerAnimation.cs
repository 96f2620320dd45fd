/*
 * On each enable, swings into place from local z rotation -50 with a one-second bounce.
 */
using UnityEngine;

public class HammerAnimation : MonoBehaviour {

	void Start () {
		
	}


	void OnEnable()
	{
		PlayAnimation ();
	}

	void PlayAnimation()
	{
		iTween.RotateFrom (gameObject,iTween.Hash("z",-50,"islocal",true,"easetype",iTween.EaseType.easeOutBounce,"time",1.0f));
	}
	

}
