/*
 * Makes the object fade out and back and bob to local y 0.08 in an endless 1.5-second ping-pong
 * loop.
 */
using UnityEngine;

public class ArrowAnim : MonoBehaviour {

	public GameObject[] arrow_obj;
	
	void Start () {
		
		iTween.FadeTo (gameObject, iTween.Hash("alpha",0,"time",1.5,"looptype",iTween.LoopType.pingPong));
		iTween.MoveTo (gameObject, iTween.Hash("y",0.08,"islocal",true,"time",1.5,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));
		
	}
	

	void Update () {
	
	}
}
