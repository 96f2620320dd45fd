/*
 * At an animation's last frame, spawns a temporary effect at the lollipop, shakes the camera,
 * scales the lollipop to unit size, then hides the parent.
 */
using UnityEngine;

public class AnimFalse : MonoBehaviour {

    public GameObject GamePlayCam;

	void Start () {
		
	}
	

	void CheckLastFrame()
	{
        // The copy has no parent, so hiding this object's parent does not stop it.
        GameObject ob = (GameObject)Instantiate(BoosterStrip.obj.lolipopanimeffect);
        ob.SetActive(true);
        Destroy(ob, 4f);

        iTween.ShakePosition(GamePlayCam, new Vector3(0.5f, 0.5f, 0), 0.5f);
        ob.transform.position = BoosterStrip.obj.lolipopanim.transform.position;
        iTween.ScaleTo(BoosterStrip.obj.lolipopanim, iTween.Hash ("x", 1, "y", 1, "time", 2.2, "delay",1));
        Invoke("hideParent", 0.2f);

    }

    void hideParent()
    {

        transform.parent.gameObject.SetActive(false);

    }
}
