/*
 * Lets other scripts reach the pet through obj and hide its object.
 */
using UnityEngine;

public class PetAnimation : MonoBehaviour {

	public static PetAnimation obj;

	void Awake()
	{
		obj = this;
	}

	public void HidePet()
	{
		gameObject.SetActive(false);
	}
}
