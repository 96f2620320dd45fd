// Replacement for the PlayerPrefsX helper: an int array kept in PlayerPrefs as comma-separated text.
using UnityEngine;

public class PlayerPrefsX {
	public static void SetIntArray(string key, int[] intArray) { PlayerPrefs.SetString(key, string.Join(",", intArray)); }
}
