// Replacement for the community PlayerPrefsX script: a bool kept in PlayerPrefs as 1 or 0.
using UnityEngine;

public class PlayerPrefsX
{
	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}
}
