/*
 * Plays a short burst with the Gems: 0.3 s after start each gem bounces out from its parent's
 * origin and is shown, one second later all slide back toward that origin, and 0.2 s later they
 * are hidden.
 */
using UnityEngine;
using System.Collections;

public class objecthrowing : MonoBehaviour {
	public GameObject[] Gems;
	int randX, randY;
	// Use this for initialization
	void Start () {
		StartCoroutine("showEffect");
	}

	IEnumerator showEffect() {
		yield return new WaitForSeconds(.3f);
		for (int i =0; i<Gems.Length; i++)
		{
			iTween.MoveFrom(Gems[i],iTween.Hash("position",Vector3.zero ,"time",.3f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce));
			Gems[i].SetActive(true);
		}
		yield return new WaitForSeconds(1);
		for (int i=0; i<Gems.Length;i++)
		{
			iTween.MoveTo(Gems[i],iTween.Hash("position",Vector3.zero ,"time",.3f,"islocal",true,"easetype",iTween.EaseType.easeOutSine));
		}
		// This wait is shorter than the 0.3 s tween, so the gems are hidden before they reach the
		// origin.
		yield return new WaitForSeconds(.2f);
		for (int i=0; i<Gems.Length;i++)
		{
			Gems[i].SetActive(false);
		}
	}
}
