/*
 * Hides the pet when an animation ends and toggles the shared num between 1 and 2.
 */
using UnityEngine;

public class AfterAnimation : MonoBehaviour {

	public static  int num=1;
	void Start () {
	

	}
	

	public  void AnimDone()
	{
		PetAnimation.obj.HidePet();

		if(num==1)
		{
		num=2;
		}

		else if(num==2)
		{
			num=1;
		}

	}




}
