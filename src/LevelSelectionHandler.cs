/*
 * Shows level and free-mode unlock progress from PlayerPrefs counters of videos still to watch.
 * Awake seeds the 20 level counters and the free-mode counter only when the keys are missing, so
 * values already stored are kept. The text setters only read; they must be called again after any
 * counter or unlock flag changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionHandler : MonoBehaviour
{
	public static LevelSelectionHandler Instance;
	public Text coinsText;
	public Text freemodeText;
	public Text[] levelTexts;
	public int videosPerLevel = 2;
	public int videosForFreemode = 3;

	void Awake ()
	{
		Instance = this;
		// Only keys 0 to 19 are seeded; a 21st level text would read 0 and show "open".
		for (int i = 0; i < 20; ++i) {
			if (!PlayerPrefs.HasKey ("levelvideo" + i)) {
				PlayerPrefs.SetInt ("levelvideo" + i, videosPerLevel);
			}
		}
		if (!PlayerPrefs.HasKey ("freemode")) {
			PlayerPrefs.SetInt ("freemode", videosForFreemode);
		}
	}

	public void updateCoinsText ()
	{
		coinsText.text = StoreManager.GetCoins ().ToString ();
	}

	public void setLevelDetails ()
	{
		for (int i = 0; i < levelTexts.Length; ++i) {
			// A levelsUnlocked flag of 1 shows "open" whatever the video counter holds.
			levelTexts [i].text = PlayerPrefs.GetInt ("levelsUnlocked" + i) == 1 ? "open" : videosText ("levelvideo" + i);
		}
	}

	public void setFreemodeDetails ()
	{
		freemodeText.text = videosText ("freemode");
	}

	string videosText (string key)
	{
		int videosLeft = PlayerPrefs.GetInt (key);
		return videosLeft <= 0 ? "open" : videosLeft + " videos to unlock";
	}
}
