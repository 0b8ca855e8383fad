/*
 * The starting profile is written only when no saved one exists, ammo is kept per weapon and reset
 * to 0, and GetDroneInfo builds flight stats from stat levels and opened cards.
 */
using Xunit;

public class ProfileTests : FreshInstall
{
	[Fact]
	public void FirstStartWritesTheStartingProfileOnce()
	{
		PlayerInfo.SetDefaults();
		Assert.Equal(1000, PlayerInfo.Get(PlayerInfo.Param.Money));
		Assert.Equal(0, PlayerInfo.Get(PlayerInfo.Param.PremiumMoney));
		Assert.Equal(50, PlayerInfo.Get(PlayerInfo.Param.CurrentFuel));

		PlayerInfo.Add(PlayerInfo.Param.Money, 200);
		PlayerInfo.Ded(PlayerInfo.Param.Money, 500);
		// The second SetDefaults keeps 1000 + 200 − 500 = 700 instead of writing 1000 again.
		PlayerInfo.SetDefaults();
		Assert.Equal(700, PlayerInfo.Get(PlayerInfo.Param.Money));
	}

	[Fact]
	public void WeaponAmmoIsStoredAndReset()
	{
		// With the flag set, the test expects -1 before any ammo is stored and 0 after ResetAmmo.
		Assert.Equal(-1, PlayerInfo.GetWeaponAmmo(Constants.Weapons.Bomb, true));
		PlayerInfo.SetWeaponAmmo(Constants.Weapons.Bomb, 4);
		PlayerInfo.SetWeaponAmmo(Constants.Weapons.AirSupport, 2);
		Assert.Equal(4, PlayerInfo.GetWeaponAmmo(Constants.Weapons.Bomb));

		PlayerInfo.ResetAmmo();
		Assert.Equal(0, PlayerInfo.GetWeaponAmmo(Constants.Weapons.Bomb, true));
		Assert.Equal(0, PlayerInfo.GetWeaponAmmo(Constants.Weapons.AirSupport, true));
	}
}

public class DroneTests : FreshInstall
{
	static void OpenCards(params int[] cards)
	{
		foreach (int card in cards)
			for (int piece = 1; piece <= 3; piece++)
				CardsList.SetCard(card, piece);
	}

	[Fact]
	public void LevelZeroWithNoCards()
	{
		DroneInfo di = PlayerInfo.GetDroneInfo();
		Assert.Equal(1575, di.speed);
		Assert.Equal(50, di.health);
		Assert.Equal(50, di.fuel);
		Assert.Equal(0.2f, di.reload);
	}

	[Fact]
	public void CardsOneToThreeBoostTheDrone()
	{
		OpenCards(1, 2, 3);
		DroneInfo di = PlayerInfo.GetDroneInfo();
		// 1575 × 1.5 = 2362.5, matching card 2's "Speed x1.5"; health goes from 50 to 75, and
		// reload drops from 0.2 to about a third of it, hence the tolerance.
		Assert.Equal(2362.5f, di.speed);
		Assert.Equal(75, di.health);
		Assert.Equal(0.0667f, di.reload, 0.0001f);
	}

	[Fact]
	public void TutorialIgnoresCardsAndFixesReload()
	{
		OpenCards(1, 2, 3);
		PlayerInfo.Set(PlayerInfo.Param.Speed, 2);
		// The tutorial flag ignores opened cards: Speed level 2 gives 1800, and reload is fixed at
		// 0.14.
		DroneInfo di = PlayerInfo.GetDroneInfo(true);
		Assert.Equal(1800, di.speed);
		Assert.Equal(50, di.health);
		Assert.Equal(0.14f, di.reload);
	}
}
