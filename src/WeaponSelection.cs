/*
 * Shows a lock over each weapon whose unlock flag is not 1; lock i reads the i-th key, so more
 * than 16 locks throws.
 */
using UnityEngine;

public class WeaponSelection : MonoBehaviour
{
	public static WeaponSelection Instance;
	public GameObject[] weaponLocks;

	void Awake ()
	{
		Instance = this;
	}

	public void setUpDetails ()
	{
		for (int i = 0; i < weaponLocks.Length; ++i) {
			weaponLocks [i].SetActive (PlayerPrefs.GetInt (StoreManager.weaponsUnlockSystem [i]) != 1);
		}
	}
}
