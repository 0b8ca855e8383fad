/*
 * Adding Loader runs its Awake, which writes the starting profile and gives the first gift, so
 * money is 1000 + 500 = 1500.
 */
using UnityEngine;
using Xunit;

public class StartTests : FreshInstall
{
	[Fact]
	public void AFreshStartGivesTheFirstGiftOncePerDay()
	{
		new GameObject("Loader").AddComponent<Loader>();

		Assert.Equal(1500, PlayerInfo.Get(PlayerInfo.Param.Money));
		Assert.Equal(0, PlayerInfo.Get(PlayerInfo.Param.PremiumMoney));
		Assert.Equal(50, PlayerInfo.Get(PlayerInfo.Param.CurrentFuel));
		Assert.True(AdData.IsEnabled);
		for (int i = 0; i < MissionList.GetCount(); i++)
			Assert.Equal(i < 3 ? MissionList.MissionState.Open : MissionList.MissionState.Locked, MissionList.GetState(i));

		// A second start on the same day finds no gift due, so money stays at 1500.
		new GameObject("Loader").AddComponent<Loader>();
		Assert.Equal(1500, PlayerInfo.Get(PlayerInfo.Param.Money));
	}
}
