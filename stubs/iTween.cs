// Replacement for the iTween library: a tween lands on its end value once its delay and time are up.
using System;
using System.Collections;
using UnityEngine;

public class iTween {
	public enum EaseType { linear, easeOutBounce, easeOutSine }
	public enum LoopType { pingPong }

	public static Hashtable Hash(params object[] args) {
		Hashtable h = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}

	static float F(Hashtable h, string key, float otherwise) => h.Contains(key) ? Convert.ToSingle(h[key]) : otherwise;

	// The whole vector under key, or v with only the axes named by "x", "y", "z" changed.
	static Vector3 End(Hashtable h, string key, Vector3 v) => h[key] is Vector3 to ? to : new Vector3(F(h, "x", v.x), F(h, "y", v.y), F(h, "z", v.z));

	static void Move(GameObject g, Hashtable h, Func<Vector3, Vector3> to) {
		Transform t = g.transform;
		if (h["islocal"] is true) t.localPosition = to(t.localPosition);
		else t.position = to(t.position);
	}

	/// <summary>
	/// Nothing moves in between: the end value lands once when delay plus time is up, and a
	/// looptype is ignored, where iTween animates every frame and repeats.
	/// </summary>
	static void Run(GameObject g, Hashtable h, Action land) => Time.At(F(h, "delay", 0) + F(h, "time", 1), () => {
		land();
		if (h["oncomplete"] is string m) ((h["oncompletetarget"] as GameObject) ?? g).SendMessage(m);
	});

	public static void MoveTo(GameObject g, Hashtable h) => Run(g, h, () => Move(g, h, v => End(h, "position", v)));
	public static void MoveTo(GameObject g, Vector3 position, float time) => MoveTo(g, Hash("position", position, "time", time));

	public static void MoveFrom(GameObject g, Hashtable h) {
		Vector3 end = default;
		Move(g, h, v => End(h, "position", end = v));
		Run(g, h, () => Move(g, h, v => end));
	}

	public static void ScaleTo(GameObject g, Hashtable h) => Run(g, h, () => g.transform.localScale = End(h, "scale", g.transform.localScale));
	public static void ScaleTo(GameObject g, Vector3 scale, float time) => ScaleTo(g, Hash("scale", scale, "time", time));

	public static void RotateFrom(GameObject g, Hashtable h) {
		Vector3 end = g.transform.localEulerAngles;
		g.transform.localEulerAngles = End(h, "rotation", end);
		Run(g, h, () => g.transform.localEulerAngles = end);
	}

	public static void PunchScale(GameObject g, Hashtable h) => Run(g, h, () => { });
	public static void PunchScale(GameObject g, Vector3 amount, float time) => PunchScale(g, Hash("time", time));
	public static void ShakePosition(GameObject g, Vector3 amount, float time) => PunchScale(g, Hash("time", time));
	/// <summary>
	/// FadeTo changes no colour here; it only waits and sends oncomplete.
	/// </summary>
	public static void FadeTo(GameObject g, Hashtable h) => PunchScale(g, h);
}
