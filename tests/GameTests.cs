/*
 * Tests that drive the reward and purchase callbacks against a newly built scene and check texts,
 * flags and log output. The constructor clears PlayerPrefs before BuildScene, so counters are
 * reseeded and coins start at 0. Play sets the shared reward type before firing the callback, in
 * the same order Program uses.
 */
using System;
using System.IO;
using Prime31;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
	CallBAcksVideoInapps callbacks;
	StringWriter log = new StringWriter ();

	public GameTests ()
	{
		PlayerPrefs.DeleteAll ();
		// Debug.Log writes to Console, so exact-log asserts see every logged line.
		Console.SetOut (log);
		callbacks = Program.BuildScene ();
	}

	void Play (GTARewardType reward, bool watchedFully = true)
	{
		GameConfigs2018.currentRewardDetrails = reward;
		callbacks.VideoWatchedCallBacks (watchedFully);
	}

	void Buy (string productId)
	{
		callbacks.InappSuccessCallBacks (new GooglePurchase { productId = productId });
	}

	[Fact]
	public void CoinVideosAddCoinsAndDoubleUp ()
	{
		Play (GTARewardType.videoRewardCoins, false);
		Assert.Equal (0, StoreManager.GetCoins ());
		Play (GTARewardType.videoRewardCoins);
		Assert.True (WatchVideoPop.Instance.gameObject.activeSelf);
		// 100 is videoRewardCoinsToAdd; the fail page showing it means the callback refreshed page
		// texts.
		Assert.Equal ("100", LevelFail.Instance.coinsText.text);
		Play (GTARewardType.videoRewardCoinsDouble);
		Assert.False (WatchVideoPop.Instance.gameObject.activeSelf);
		// 300 means the double-up reward added 200 on top of the first 100.
		Assert.Equal ("300", LevelSelectionHandler.Instance.coinsText.text);
	}

	[Fact]
	public void LevelAndFreeModeVideosCountDownToOpen ()
	{
		Text[] levels = LevelSelectionHandler.Instance.levelTexts;
		Zenritro_ActionsForAllPrefabs._VideoForLevel = 2;
		Play (GTARewardType.level_individual);
		// Level 2's seeded counter of 2 drops to 1; being 1-based, level 2 is levels[1].
		Assert.Equal ("1 videos to unlock", levels [1].text);
		PlayerPrefs.SetInt ("levelsUnlocked2", 1);
		Play (GTARewardType.level_individual);
		Assert.Equal ("open", levels [1].text);
		// levels[2] opens from the levelsUnlocked2 flag alone, since that flag is checked before
		// the counter.
		Assert.Equal ("open", levels [2].text);
		PlayerPrefs.SetInt ("freemode", 1);
		Play (GTARewardType.free_mode);
		Assert.Equal ("open", LevelSelectionHandler.Instance.freemodeText.text);
	}

	[Fact]
	public void DeathVideosResumeOrReplay ()
	{
		Play (GTARewardType.fullhealthresume);
		Assert.Equal (100, YouAreDeadPage.Instance.playerHealth);
		Assert.False (YouAreDeadPage.Instance.gameObject.activeSelf);
		Play (GTARewardType.levelReplay);
		Assert.Contains ("Loading scene Mission", log.ToString ());
	}

	[Fact]
	public void PurchasesUnlockAndLockTheirButton ()
	{
		string[] ids = GameConfigs2018.mee.inappIds_All;
		InappButtonLocker bought = new GameObject ().AddComponent<InappButtonLocker> ();
		InappButtonLocker other = new GameObject ().AddComponent<InappButtonLocker> ();
		bought.productId = ids [5];
		other.productId = ids [0];
		Buy ("unknown");
		// An unknown id changes nothing: level 20 still shows its seeded count.
		Assert.Equal ("2 videos to unlock", LevelSelectionHandler.Instance.levelTexts [19].text);
		GameConfigs2018.fromPromo = true;
		Buy (ids [5]);
		Assert.False (GameConfigs2018.fromPromo);
		Assert.Equal ("", PlayerPrefs.GetString (GameConfigs2018.NoAdsDone));
		Assert.False (bought.gameObject.activeSelf);
		Assert.True (other.gameObject.activeSelf);
		// Index 5 unlocks everything: the last weapon lock hides and level 20 opens.
		Assert.False (WeaponSelection.Instance.weaponLocks [15].activeSelf);
		Assert.Equal ("open", LevelSelectionHandler.Instance.levelTexts [19].text);
		Buy (ids [0]);
		Assert.Equal ("true", PlayerPrefs.GetString (GameConfigs2018.NoAdsDone));
	}

	[Fact]
	public void CoinsAddedWithToast ()
	{
		// A zero amount must log nothing; only the 50 gives a toast line.
		callbacks.AddCoinsCallBack (0);
		callbacks.AddCoinsCallBack (50);
		callbacks.updateAllTexts ();
		Assert.Equal ("Coins added... 50\n", log.ToString ());
		Assert.Equal ("50", LevelComplete.Instance.coinsText.text);
	}

	[Fact]
	public void AdsAndLoginAreLogged ()
	{
		GameConfigs2018.currentPageType = "Store";
		callbacks.showRotationAds_Start ();
		callbacks.showRotationAds_End ();
		callbacks.onPlayfabLoggedIn ("A1");
		Assert.Equal ("showRotationAds_Start=Store\nshowRotationAds_End = Store\nplayfabID=A1\n", log.ToString ());
	}

	[Fact]
	public void FeedbackOpensClosesAndSends ()
	{
		FeedBackPopup popup = new GameObject ().AddComponent<FeedBackPopup> ();
		// All three fields share one Text; the log check expects the description in it.
		popup.HeadLine = popup.Description = popup.feedBackText = new GameObject ().AddComponent<Text> ();
		popup.Open ("Rate us", "Tell us more");
		Assert.True (FeedBackPopup.Instance.gameObject.activeSelf);
		popup.Close ();
		Assert.False (popup.gameObject.activeSelf);
		popup.FeedBackNow ();
		Assert.Contains ("FeedBack................Tell us more", log.ToString ());
	}
}
