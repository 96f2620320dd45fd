/*
 * Shows and hides an about panel; showing disables LController input and raises the black
 * backdrop, while hiding or AfterAnim restores both.
 */
using UnityEngine;

public class AboutPage : MonoBehaviour {

	public static AboutPage obj;

	public GameObject CloseBtn;

	// Use this for initialization
	void Start () {
		// Starts hidden; Awake has already set obj, so ShowAboutPage can reactivate it later.
		gameObject.SetActive(false);
	}

	void Awake()
	{
		obj=this;
	}

	public void ShowAboutPage()
	{
		show ();

	}

	void show()
	{
		LController.isEnabled=false;
		TargetBoard.obj.ShowBlackImage();
		gameObject.SetActive (true);
		RPlayer.obj.PlayClip(0,1000,1f);	

	}


	public void HideAboutPage()
	{
		LController.isEnabled=true;
		gameObject.SetActive (false);
		TargetBoard.obj.HideBlackImage ();


	}

	void AfterAnim()
	{
		gameObject.SetActive(false);
		TargetBoard.obj.HideBlackImage();
		LController.isEnabled=true;
	}


}
