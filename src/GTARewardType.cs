/// <summary>
/// Reward kinds a video grants; Program maps each to a page by its numeric order.
/// </summary>
public enum GTARewardType
{
	videoRewardCoins,
	videoRewardCoinsDouble,
	level_individual,
	free_mode,
	unlockWeapon,
	unlockmissions,
	fullhealthresume,
	levelReplay
}
