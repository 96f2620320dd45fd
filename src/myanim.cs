using UnityEngine;

public class myanim : MonoBehaviour {
	Animator anim;
	public string AnimName= "chef";
	public int animstate_numb=1;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
		// Needs an Animator here; the integer is set once, at start.
		anim.SetInteger(AnimName, animstate_numb);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
