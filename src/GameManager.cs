/*
 * In-game balance changes: adds a signed amount to the Gold or Gems integer in PlayerPrefs, so a
 * negative amount subtracts.
 */
using System;
using UnityEngine;

[Serializable]
public class GameManager : MonoBehaviour
{
	public virtual void AdjustGold(int amount)
	{
		PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + amount);
	}

	public virtual void AdjustGems(int amount)
	{
		PlayerPrefs.SetInt("Gems", PlayerPrefs.GetInt("Gems") + amount);
	}
}
