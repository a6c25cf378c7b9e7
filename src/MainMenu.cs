/*
 * Menu-side balance changes as in GameManager, except that AdjustGold is an iterator: its
 * PlayerPrefs update runs only once the enumerator is advanced.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MainMenu : MonoBehaviour
{
	public virtual IEnumerator AdjustGold(int amount)
	{
		PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + amount);
		yield break;
	}

	public virtual void AdjustGems(int amount)
	{
		PlayerPrefs.SetInt("Gems", PlayerPrefs.GetInt("Gems") + amount);
	}
}
