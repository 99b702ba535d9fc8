/*
 * Builds a small scene of the game's pages, then replays reward videos named on the command line
 * and prints the resulting state. AddComponent runs each Awake, so every page's static Instance
 * exists before LevelSelectionHandler fills its texts. Main sets the shared static reward and page
 * fields for each argument, then calls the callbacks in start, watched, end order.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Indexed by the numeric GTARewardType value, so the order must match the enum: free_mode (3)
	/// maps to the fourth entry, "LevelSelection".
	/// </summary>
	static string[] pageOfReward = { "LevelComplete", "WatchVideoPop", "LevelSelection", "LevelSelection", "WeaponSelection", "LevelSelection", "YouAreDead", "YouAreDead" };

	static T Add<T> () where T : MonoBehaviour, new ()
	{
		return new GameObject ().AddComponent<T> ();
	}

	public static CallBAcksVideoInapps BuildScene ()
	{
		Add<GameConfigs2018> ();
		Add<LevelComplete> ().coinsText = Add<Text> ();
		Add<LevelFail> ().coinsText = Add<Text> ();
		Add<WatchVideoPop> ();
		Add<YouAreDeadPage> ();
		Add<WeaponSelection> ().weaponLocks = Enumerable.Range (0, 16).Select (i => new GameObject ()).ToArray ();
		LevelSelectionHandler levels = Add<LevelSelectionHandler> ();
		levels.coinsText = Add<Text> ();
		levels.freemodeText = Add<Text> ();
		levels.levelTexts = Enumerable.Range (0, 20).Select (i => Add<Text> ()).ToArray ();
		levels.updateCoinsText ();
		levels.setLevelDetails ();
		levels.setFreemodeDetails ();
		return Add<CallBAcksVideoInapps> ();
	}

	static void Main (string[] args)
	{
		CallBAcksVideoInapps callbacks = BuildScene ();
		LevelSelectionHandler levels = LevelSelectionHandler.Instance;
		Zenritro_ActionsForAllPrefabs._VideoForLevel = 1;
		foreach (string arg in args) {
			string[] reward = arg.TrimStart ('-').Split (':');
			GameConfigs2018.currentRewardDetrails = Enum.Parse<GTARewardType> (reward [0]);
			if (reward.Length > 1) {
				Zenritro_ActionsForAllPrefabs._VideoForLevel = int.Parse (reward [1]);
			}
			GameConfigs2018.currentPageType = pageOfReward [(int)GameConfigs2018.currentRewardDetrails];
			callbacks.showRotationAds_Start ();
			callbacks.VideoWatchedCallBacks (!arg.StartsWith ("-"));
			callbacks.showRotationAds_End ();
			// _VideoForLevel is 1-based here, so a level outside 1 to 20 throws on the levelTexts
			// index.
			Console.WriteLine ("{0}: coins {1}, double-up pop-up {2}, level {3} {4}, free mode {5}, health {6}", arg, levels.coinsText.text, WatchVideoPop.Instance.gameObject.activeSelf ? "shown" : "hidden",
				Zenritro_ActionsForAllPrefabs._VideoForLevel, levels.levelTexts [Zenritro_ActionsForAllPrefabs._VideoForLevel - 1].text, levels.freemodeText.text, YouAreDeadPage.Instance.playerHealth);
		}
	}
}
