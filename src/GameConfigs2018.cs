/*
 * Holds shared reward state: static fields carry the current reward and page between callers, and
 * Awake publishes the scene's instance as mee, with its coin amount and product ids.
 */
using UnityEngine;

public class GameConfigs2018 : MonoBehaviour
{
	public static GameConfigs2018 mee;
	public static GTARewardType currentRewardDetrails;
	public static string currentPageType;
	public static bool fromPromo;
	public const string NoAdsDone = "NoAdsDone";
	public static string discountID = "discount_offer";

	public int videoRewardCoinsToAdd = 100;
	public string[] inappIds_All = { "remove_ads", "all_weapons", "all_levels", "weapons_and_levels", "free_resumes", "everything_freemode" };

	void Awake ()
	{
		mee = this;
	}
}
