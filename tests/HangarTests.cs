/*
 * Each row reads the stat's level from PlayerInfo, set here directly, and the tests check value,
 * price, currency and texts per level. At level 0, Speed costs money. At levels 3 and 4, Health
 * costs premium currency shown with the medal sprite. Level 5 is the maximum, with no price
 * sprite.
 */
using Xunit;

public class HangarTests : FreshInstall
{
	[Fact]
	public void RowsFollowTheStatLevel()
	{
		Assert.Equal(700, HangarPrefs.GetValue(PlayerInfo.Param.Speed));
		// SFun.SetPrice groups thousands in the invariant culture, so 2500 shows as "2,500" and
		// 850 has no separator.
		Assert.Equal("2,500", HangarPrefs.GetPriceText(PlayerInfo.Param.Speed));
		Assert.False(HangarPrefs.isPremium(PlayerInfo.Param.Speed));
		Assert.Equal("money_01", HangarPrefs.GetMoneySprite(PlayerInfo.Param.Speed).name);
		Assert.Equal("Buy", HangarPrefs.GetBuyText(PlayerInfo.Param.Speed));

		PlayerInfo.Set(PlayerInfo.Param.Health, 3);
		Assert.True(HangarPrefs.isPremium(PlayerInfo.Param.Health));
		Assert.Equal("medal_01", HangarPrefs.GetMoneySprite(PlayerInfo.Param.Health).name);
		PlayerInfo.Set(PlayerInfo.Param.Health, 4);
		Assert.True(HangarPrefs.isPremium(PlayerInfo.Param.Health));
		Assert.Equal("850", HangarPrefs.GetPriceText(PlayerInfo.Param.Health));

		PlayerInfo.Set(PlayerInfo.Param.Health, 5);
		Assert.Equal(100, HangarPrefs.GetValue(PlayerInfo.Param.Health));
		Assert.False(HangarPrefs.isPremium(PlayerInfo.Param.Health));
		Assert.Null(HangarPrefs.GetMoneySprite(PlayerInfo.Param.Health));
		Assert.Equal("Max", HangarPrefs.GetMaxProgressText(PlayerInfo.Param.Health));
	}

	[Fact]
	public void PriceFollowsTheStatLevel()
	{
		PlayerInfo.Set(PlayerInfo.Param.Speed, 2);
		Assert.Equal(7500, HangarPrefs.GetPrice(PlayerInfo.Param.Speed));
		PlayerInfo.Set(PlayerInfo.Param.Speed, 3);
		Assert.Equal(450, HangarPrefs.GetPrice(PlayerInfo.Param.Speed));
	}

	[Fact]
	public void MaxProgressIsFiveForStatsAndZeroOtherwise()
	{
		Assert.Equal(5, HangarPrefs.GetMaxProgress(PlayerInfo.Param.Reload));
		Assert.Equal(0, HangarPrefs.GetMaxProgress(PlayerInfo.Param.Money));
	}

	[Fact]
	public void AnUnmatchedLevelGivesNothing()
	{
		// Level 6 is past the five levels and matches no row, so a value of 0 and an empty price
		// text are expected.
		PlayerInfo.Set(PlayerInfo.Param.Fuel, 6);
		Assert.Equal(0, HangarPrefs.GetValue(PlayerInfo.Param.Fuel));
		Assert.Equal(string.Empty, HangarPrefs.GetPriceText(PlayerInfo.Param.Fuel));
	}
}
