using UnityEngine;
using System.Collections;

public class Dust : MonoBehaviour {

	public ParticleEmitter leaf;
	int shows;
	

	void OnTriggerEnter(Collider other)

	{
		StartCoroutine ("DustShow");

		
	}
	
	IEnumerator DustShow(){

		// Both emitters run until three seconds after the last entry, then stop together.
		shows++;
		GetComponent<ParticleEmitter>().emit=true;
		leaf.emit=true;
		yield return new WaitForSeconds(3);
		if (--shows > 0) yield break;
		GetComponent<ParticleEmitter>().emit=false;
		leaf.emit=false;

	}
	
}
