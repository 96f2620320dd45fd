/*
 * Spells wordToShow as a row of copies of the letter template, each given a scale tween whose
 * delay grows with its horizontal offset. Enabling clears existing copies and rebuilds almost at
 * once; each build then schedules Rebuild, which punches and destroys the copies and starts the
 * next build, so the word repeats in a loop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AnimateTheWord : MonoBehaviour {

	public string wordToShow;
	public GameObject letter;
	public float timeDelay=.2f;
	public float letterSpace;
	private List<GameObject> chars = new List<GameObject>();
	public enum easeType{
		linear,
		easeInBack,
		easeInQuad
	}
	public easeType _easeType;
	
	void Start () {
		
	}


	void OnEnable()
	{
		Debug.LogError ("loadingggg");
	RebuildNow ();
	
	}
	
	/// <summary>
	/// Waits _time seconds, then creates one copy per character and keeps it in chars for later
	/// cleanup.
	/// </summary>
	IEnumerator createAName(string _name, float _time){
		
		yield return new WaitForSeconds (_time);
		
		int i = 0;
		foreach (char ch in _name) {
			GameObject _letter = (GameObject) Instantiate(letter);
			_letter.SetActive (true);
			_letter.transform.parent = letter.transform.parent;
			_letter.GetComponent<TextMesh>().text = _name.Substring(i,1);
			// With letterSpace 0.5 and timeDelay 0.2, the third letter (i = 2) sits at x 1.0 and
			// its tween waits 0.2 seconds.
			float _letterSpace= letterSpace*i;
			_letter.transform.localPosition = new Vector3(_letterSpace, letter.transform.localPosition.y, letter.transform.localPosition.z);
			
			switch(_easeType){
				
			case easeType.linear:
				iTween.PunchScale(_letter, iTween.Hash("x",1.3,"y",1.3,"time",1,"delay",_letterSpace*timeDelay,"easeType",iTween.EaseType.linear,"oncomplete", "OnComp", "oncompletetarget", gameObject));
				
				break;	
			case easeType.easeInBack:
				iTween.ScaleTo(_letter,iTween.Hash("x",2,"y",2,"time",.4,"delay",_letterSpace*timeDelay,"easeType",iTween.EaseType.linear,"oncomplete", "OnComp", "oncompletetarget", gameObject));
				// The shrink back starts 0.3 seconds after the grow, before the 0.4-second grow
				// has finished.
				iTween.ScaleTo(_letter,iTween.Hash("x",1,"y",1,"time",.2,"delay",(_letterSpace*timeDelay)+.3f,"easeType",iTween.EaseType.linear,"oncomplete", "OnComp", "oncompletetarget", gameObject));
				
				
				break;
			}
			i++;
			
			chars.Add(_letter);
			
		}
		Invoke ("Rebuild", 1.5f);

	}

	void OnComp(){

	}

	void Rebuild(){
		
		int i = 0;
		foreach (GameObject ob in chars) {
			float _letterSpace=letterSpace*i;
			
			
			iTween.PunchScale(ob, iTween.Hash("x",1.3,"y",1.3,"time",1,"delay",_letterSpace*timeDelay,"easeType",iTween.EaseType.linear,"oncomplete", "OnComp", "oncompletetarget", gameObject));
			// Each copy outlives its tween delay by half that delay plus one second.
			Destroy(ob,((_letterSpace*timeDelay)/2)+1.0f);
			i++;
			
		}
		
		chars.Clear ();
		StartCoroutine (createAName(wordToShow,1));
		
		
	}

	void RebuildNow(){
		
		int i = 0;
		foreach (GameObject ob in chars) {
			float _letterSpace=letterSpace*i;
			
			
			Destroy(ob,((_letterSpace*timeDelay)/2));
			i++;
			
		}
		
		chars.Clear ();
		StartCoroutine (createAName(wordToShow,.01f));
		
		
	}

}
