/*
 * Writes an integer field on the current Parse user and saves it only when saveNow is true.
 */
using System;
using Parse;
using UnityEngine;

[Serializable]
public class ParseSaver : MonoBehaviour
{
	public static void ParseSaveInfo(string key, int value, bool saveNow)
	{
		ParseUser.CurrentUser[key] = value;
		if (saveNow)
		{
			ParseUser.CurrentUser.SaveAsync();
		}
	}
}
