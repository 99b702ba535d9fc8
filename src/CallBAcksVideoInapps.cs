/*
 * Handles rewarded-video and Google Play purchase callbacks by writing results into PlayerPrefs
 * and static game state, then refreshing any screens that are currently present.
 * VideoWatchedCallBacks branches on GameConfigs2018.currentRewardDetrails, so that field must be
 * set before the video plays. InappSuccessCallBacks branches on the purchased product id. Coin
 * grants go through AddCoinsCallBack, and coin-label refreshes go through updateAllTexts.
 */
using UnityEngine;
public class CallBAcksVideoInapps : MonoBehaviour
{
	public void VideoWatchedCallBacks (bool watchedFully = true)
	{
		// A partial view grants nothing. The parameter defaults to true, so callers that pass no
		// flag count as full views.
		if (watchedFully == false)
						return;
		if (GameConfigs2018.currentRewardDetrails == GTARewardType.videoRewardCoins) {
						AddCoinsCallBack (GameConfigs2018.mee.videoRewardCoinsToAdd);
						// Stores double the reward for a later double-coins offer. With 50 coins
						// to add, 50 are granted now and coins2x becomes 100, which the
						// videoRewardCoinsDouble branch grants next.
						LevelComplete.coins2x = GameConfigs2018.mee.videoRewardCoinsToAdd * 2;
						if (WatchVideoPop.Instance) {
								Debug.Log ("---- watch video enable");
				WatchVideoPop.Instance.gameObject.SetActive(true);
						}
						updateAllTexts ();
				} else if (GameConfigs2018.currentRewardDetrails == GTARewardType.videoRewardCoinsDouble) {
						// Grants the amount stored by the single-reward branch, then closes the
						// popup that branch opened.
						AddCoinsCallBack (LevelComplete.coins2x);
						if (WatchVideoPop.Instance) {
								WatchVideoPop.Instance.CloseMe ();
						}
						updateAllTexts ();
				} else if (GameConfigs2018.currentRewardDetrails == GTARewardType.level_individual) {
			Debug.Log (Zenritro_ActionsForAllPrefabs._VideoForLevel);
			// Per-level video counter keyed by level index minus one. For example, _VideoForLevel
			// 3 reads and decrements levelvideo2, and a missing key reads as 0 and becomes -1.
			int videosLeft=PlayerPrefs.GetInt("levelvideo"+(Zenritro_ActionsForAllPrefabs._VideoForLevel-1));
			videosLeft--;
			PlayerPrefs.SetInt("levelvideo"+(Zenritro_ActionsForAllPrefabs._VideoForLevel-1),videosLeft);
						LevelSelectionHandler.Instance.setLevelDetails ();
				}

				// This is a separate if chain checked after the one above, but each reward type
				// still matches at most one branch across both chains.
				if (GameConfigs2018.currentRewardDetrails == GTARewardType.free_mode) {
			
			// Same countdown as the level case, but on one shared key, which the product at index
			// 5 resets to 0.
			int videosLeft=PlayerPrefs.GetInt("freemode");
			videosLeft--;
			PlayerPrefs.SetInt("freemode",videosLeft);
						LevelSelectionHandler.Instance.setFreemodeDetails ();
				}else if (GameConfigs2018.currentRewardDetrails == GTARewardType.unlockWeapon) { //weaponUnlock
						
				}   else if (GameConfigs2018.currentRewardDetrails == GTARewardType.unlockmissions) { //levelUnlock
						
				} else if (GameConfigs2018.currentRewardDetrails == GTARewardType.fullhealthresume) { 
						// These two reward types use the death screen's instance directly, so that
						// screen must exist when they fire.
						YouAreDeadPage.Instance.GiveFullHealth ();
				} else if (GameConfigs2018.currentRewardDetrails == GTARewardType.levelReplay) { 
			YouAreDeadPage.Instance.ContinueMission_afterAd();
				}

		
	}
	
	public void InappSuccessCallBacks (Prime31.GooglePurchase purchase)
	{
		// Runs for every product id, matched or not, before any unlocking.
		InappButtonLocker.lockMyButton (purchase.productId);
	
		// Set by each bundle below so that ads are also removed, unless the purchase came through
		// the promo flow.
		bool alsoRemovesAds = false;
		if (purchase.productId == GameConfigs2018.mee.inappIds_All [0]) {
			//Remove Ads
						Debug.Log ("Removed Ads.done.");
						PlayerPrefs.SetString (GameConfigs2018.NoAdsDone, "true");

				} else if (purchase.productId == GameConfigs2018.mee.inappIds_All [1]) {
						// Unlock all weapons
			
						for (int i = 0; i < 16; ++i) {
								// Sets unlock flags for the first 16 weapon table entries. The
								// level loop writes levelsUnlocked0 through levelsUnlocked19.
								PlayerPrefs.SetInt (StoreManager.weaponsUnlockSystem [i], 1);
						}
						if (WeaponSelection.Instance) {
								WeaponSelection.Instance.setUpDetails ();
						}
						PlayerPrefs.SetString ("gunsunlocked", "true");
						alsoRemovesAds = true;
				} else if (purchase.productId == GameConfigs2018.mee.inappIds_All [2]) {
						// Unlock all levels
						for (int i = 0; i < 20; ++i) {
								PlayerPrefs.SetInt ("levelsUnlocked" + i, 1);
						}
						PlayerPrefs.SetString ("levelsunlocked", "true");
						if (LevelSelectionHandler.Instance) {
								LevelSelectionHandler.Instance.setLevelDetails ();
						}
						alsoRemovesAds = true;
				} else if (purchase.productId == GameConfigs2018.mee.inappIds_All [3]) {
						// Unlock all weapons and levels

						for (int i = 0; i < 16; ++i) {
								PlayerPrefs.SetInt (StoreManager.weaponsUnlockSystem [i], 1);
						}
						for (int i = 0; i < 20; ++i) {
								PlayerPrefs.SetInt ("levelsUnlocked" + i, 1);
						}
						if (LevelSelectionHandler.Instance) {
								LevelSelectionHandler.Instance.setLevelDetails ();
						}

						if (WeaponSelection.Instance) {
								WeaponSelection.Instance.setUpDetails ();
						}
						PlayerPrefs.SetString ("gunsunlocked", "true");
						PlayerPrefs.SetString ("levelsunlocked", "true");
						alsoRemovesAds = true;
						
				} else if (purchase.productId == GameConfigs2018.mee.inappIds_All [4]) {
						// Free Resumes Inapp
						Debug.Log ("Unlock your product here");
			PlayerPrefs.SetString ("freeResumesPurchased", "true");
						alsoRemovesAds = true;
				} else if (purchase.productId == GameConfigs2018.mee.inappIds_All [5]) {
						// Unlock all weapons and levels

						for (int i = 0; i < 16; ++i) {
								PlayerPrefs.SetInt (StoreManager.weaponsUnlockSystem [i], 1);
						}
						for (int i = 0; i < 20; ++i) {
								PlayerPrefs.SetInt ("levelsUnlocked" + i, 1);
						}
			// Resets the free-mode video counter that VideoWatchedCallBacks decrements.
			PlayerPrefs.SetInt("freemode",0);
						if (LevelSelectionHandler.Instance) {
								LevelSelectionHandler.Instance.setLevelDetails ();
								LevelSelectionHandler.Instance.setFreemodeDetails ();
						}
						
						if (WeaponSelection.Instance) {
								WeaponSelection.Instance.setUpDetails ();
						}
						PlayerPrefs.SetString ("gunsunlocked", "true");
						PlayerPrefs.SetString ("levelsunlocked", "true");
						alsoRemovesAds = true;
						
				} else if (purchase.productId == GameConfigs2018.discountID) {
						// Unlock all weapons and levels

						for (int i = 0; i < 16; ++i) {
								PlayerPrefs.SetInt (StoreManager.weaponsUnlockSystem [i], 1);
						}
						for (int i = 0; i < 20; ++i) {
								PlayerPrefs.SetInt ("levelsUnlocked" + i, 1);
						}
						if (LevelSelectionHandler.Instance) {
								LevelSelectionHandler.Instance.setLevelDetails ();
						}
						
						if (WeaponSelection.Instance) {
								WeaponSelection.Instance.setUpDetails ();
						}
						PlayerPrefs.SetString ("gunsunlocked", "true");
						PlayerPrefs.SetString ("levelsunlocked", "true");
						alsoRemovesAds = true;
						
				}

		// Index 0 already wrote this flag directly, and promo purchases skip it here.
		if (alsoRemovesAds && !GameConfigs2018.fromPromo) {
			PlayerPrefs.SetString(GameConfigs2018.NoAdsDone,"true"); //removeAllAds on purchase
		}
		// Cleared after every purchase, so the promo flag affects one callback only.
		GameConfigs2018.fromPromo = false;
	}
	
	public void updateAllTexts()
	{
		// Each screen is refreshed only if its instance exists, so this can be called from any
		// scene.
		if (LevelFail.Instance) {
			LevelFail.Instance.updateCoins();
		}
		if (LevelComplete.Instance) {
						LevelComplete.Instance.updateCoins();
				}
		if (LevelSelectionHandler.Instance) {
			LevelSelectionHandler.Instance.updateCoinsText();
				}
	}

	public void showRotationAds_Start()
	{
		Debug.Log ("showRotationAds_Start="+GameConfigs2018.currentPageType);
	}

	public void showRotationAds_End(){
		
		Debug.Log ("showRotationAds_End = "+GameConfigs2018.currentPageType);
	}

	public void AddCoinsCallBack(int addedcoins)
	{
		// Zero or negative amounts add nothing and show no toast.
		if (addedcoins > 0) {
			StoreManager.AddCoins (addedcoins);
			Zenritro_Utils2018.jarToast ("Coins added... "+addedcoins, false, false);
				}
	}

	public void onPlayfabLoggedIn(string playFabID)
	{
		Debug.Log ("playfabID=" + playFabID);
	}

}
