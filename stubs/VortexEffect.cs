// Stand-in for the Vortex image effect of Unity's standard assets: it holds its settings and draws nothing.
using UnityEngine;

public class VortexEffect : MonoBehaviour {
	public float angle;
	public Vector2 radius;
}
