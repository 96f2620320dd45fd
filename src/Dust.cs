using UnityEngine;
using System.Collections;

public class Dust : MonoBehaviour {

	public ParticleEmitter leaf;
	

	void OnTriggerEnter(Collider other)

	{
		// Each trigger entry starts another coroutine, so overlapping entries can switch emission
		// off early.
		StartCoroutine ("DustShow");

		
	}
	
	IEnumerator DustShow(){

		// Both emitters run for three seconds, then stop together.
		GetComponent<ParticleEmitter>().emit=true;
		leaf.emit=true;
		yield return new WaitForSeconds(3);
		GetComponent<ParticleEmitter>().emit=false;
		leaf.emit=false;

	}
	
}
