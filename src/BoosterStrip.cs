/*
 * Holds the lollipop objects, reachable through obj after Awake.
 */
using UnityEngine;

public class BoosterStrip : MonoBehaviour {

	public static BoosterStrip obj;

	public GameObject lolipopanim;
	public GameObject lolipopanimeffect;

	void Awake()
	{
		obj = this;
	}
}
