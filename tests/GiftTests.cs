/*
 * The "gift" pref holds how many gifts of the series were given, and "gift_date" holds the time of
 * the last one. GetGift answers the index to give next, or -1; the tests set both prefs and check
 * that answer.
 */
using System;
using UnityEngine;
using Xunit;

public class GiftTests : FreshInstall
{
	static void LastGiftDaysAgo(int gift, double days)
	{
		PlayerPrefs.SetInt("gift", gift);
		PlayerPrefs.SetString("gift_date", DateTime.Now.AddDays(-days).ToBinary().ToString());
	}

	[Fact]
	public void TheFirstDayGivesTheFirstGift()
	{
		Assert.Equal(0, GiftList.GetGift());
		Assert.Equal(1, PlayerPrefs.GetInt("gift"));
		Assert.Equal(-1, GiftList.GetGift());
	}

	[Fact]
	public void GiftsFollowTheDaysSinceTheLast()
	{
		LastGiftDaysAgo(2, 1.5);
		Assert.Equal(2, GiftList.GetGift());

		LastGiftDaysAgo(2, 0.9);
		Assert.Equal(-1, GiftList.GetGift());

		// A two-day gap restarts the series at 0, where a gap of 1.5 days gave the next gift.
		LastGiftDaysAgo(3, 2);
		Assert.Equal(0, GiftList.GetGift());

		LastGiftDaysAgo(5, 1);
		Assert.Equal(-1, GiftList.GetGift());
	}

	[Fact]
	public void EachGiftGivesItsCount()
	{
		// From empty prefs the totals equal one of each gift; the ammo matches WeaponList's menu
		// counts of 5, 10 and 2.
		for (int i = 0; i < GiftList.GetCount(); i++)
			GiftList.items[i].SetGift();

		Assert.Equal(500, PlayerInfo.Get(PlayerInfo.Param.Money));
		Assert.Equal(5, PlayerInfo.GetWeaponAmmo(Constants.Weapons.Bomb));
		Assert.Equal(10, PlayerInfo.GetWeaponAmmo(Constants.Weapons.RocketSimple));
		Assert.Equal(2, PlayerInfo.GetWeaponAmmo(Constants.Weapons.AirSupport));
		Assert.Equal(1000, PlayerInfo.Get(PlayerInfo.Param.PremiumMoney));
	}
}
