/*
 * ShopWindow.Buy goes through the Store stub: an unpaid answer changes nothing, and a paid one
 * adds the amount read from the end of the product id.
 */
using Dordevel.Purchasing;
using UnityEngine;
using Xunit;

public class PurchaseTests : FreshInstall
{
	/// <summary>
	/// Finds the pack whose title ends in a dot followed by the name; gives -1 when there is none.
	/// </summary>
	static int Pack(string name)
	{
		return System.Array.FindIndex(Purchases.list, p => p.title.EndsWith("." + name));
	}

	[Fact]
	public void PacksAreAddedOnlyWhenPaid()
	{
		PlayerInfo.SetDefaults();
		ShopWindow.Buy(Pack("money_pack_5000k"));
		Assert.Equal(1000, PlayerInfo.Get(PlayerInfo.Param.Money));

		Store.Paid = true;
		ShopWindow.Buy(Pack("money_pack_5000k"));
		ShopWindow.Buy(Pack("premium_pack_750"));
		ShopWindow.Buy(Pack("fuel_pack_10"));
		// 5000k adds 5,000,000 to the starting 1000, and fuel_pack_10 takes fuel from 50 to 60.
		Assert.Equal(5001000, PlayerInfo.Get(PlayerInfo.Param.Money));
		Assert.Equal(750, PlayerInfo.Get(PlayerInfo.Param.PremiumMoney));
		Assert.Equal(60, PlayerInfo.Get(PlayerInfo.Param.CurrentFuel));
	}

	[Fact]
	public void NoAdsTurnsAdsOffOnlyWhenPaid()
	{
		AdData.Init();
		ShopWindow.Buy(Pack("no_ads"));
		Assert.True(AdData.IsEnabled);

		Store.Paid = true;
		ShopWindow.Buy(Pack("no_ads"));
		Assert.False(AdData.IsEnabled);
		Assert.Equal(1, PlayerPrefs.GetInt("AdOff"));
	}
}
