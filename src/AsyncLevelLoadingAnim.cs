/*
 * Persists across scene loads as a loading indicator; showme activates the wheel and resets a
 * child's vortex settings, and hideme deactivates it.
 */
using UnityEngine;

public class AsyncLevelLoadingAnim : MonoBehaviour {

    public GameObject wheel;
    private int fruit_count;

	// Use this for initialization
	void Awake () {

        DontDestroyOnLoad(gameObject);

	}

    void Start()
    {

    }

    public void showme()
    {
        fruit_count = 0;
        wheel.SetActive(true);

        // Depends on the hierarchy: the fourth child of the first child.
        GameObject fruit = transform.GetChild(0).GetChild(3).gameObject;

        fruit.GetComponent<VortexEffect>().angle = 90;
        fruit.GetComponent<VortexEffect>().radius = new Vector2(20, 0.47f);
    }

    public void hideme()
    {

        wheel.SetActive(false);
    }

    void hidemeNow()
    {
        wheel.SetActive(false);
    }
}
