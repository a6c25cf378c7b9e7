/*
 * Holds the open interface and the last message.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GeneralGUI : MonoBehaviour
{
	public Transform activeInterface;

	public string messageTitle;

	public string messageText;

	public virtual void CloseActiveInterface()
	{
		// Closing hides that interface's GameObject once and forgets it, so a second call does
		// nothing.
		if (activeInterface)
		{
			activeInterface.gameObject.SetActive(false);
			activeInterface = null;
		}
	}

	public virtual IEnumerator ShowMessage(string title, string text)
	{
		messageTitle = title;
		messageText = text;
		Debug.Log(title + " " + text);
		// The routine ends on its first step, so running it sets the fields at once.
		yield break;
	}
}
