/*
 * Shows or hides BlackImage, which must be set first; others reach it through obj.
 */
using UnityEngine;

public class TargetBoard : MonoBehaviour {

	public static TargetBoard obj;

	public GameObject BlackImage;

	void Awake()
	{
		obj = this;
	}

	public void ShowBlackImage()
	{
		BlackImage.SetActive(true);
	}

	public void HideBlackImage()
	{
		BlackImage.SetActive(false);
	}
}
