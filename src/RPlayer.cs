/*
 * Plays clips[index] through the AudioSource on its own object, reached via obj; a delay of 1500
 * waits 1.5 s.
 */
using UnityEngine;

public class RPlayer : MonoBehaviour {

	public static RPlayer obj;

	public AudioClip[] clips;

	void Awake()
	{
		obj = this;
	}

	// The delay is in milliseconds.
	public void PlayClip(int index, int delay, float volume)
	{
		AudioSource source = GetComponent<AudioSource>();
		source.clip = clips[index];
		source.volume = volume;
		source.PlayDelayed(delay / 1000f);
	}
}
