/*
 * The coin total lives under the single key "coins"; AddCoins reads then writes it, and the weapon
 * unlock flags use keys weaponUnlocked0 to weaponUnlocked15.
 */
using System.Linq;
using UnityEngine;

public static class StoreManager
{
	public static string[] weaponsUnlockSystem = Enumerable.Range (0, 16).Select (i => "weaponUnlocked" + i).ToArray ();

	public static int GetCoins ()
	{
		return PlayerPrefs.GetInt ("coins");
	}

	public static void AddCoins (int coins)
	{
		PlayerPrefs.SetInt ("coins", GetCoins () + coins);
	}
}
