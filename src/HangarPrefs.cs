/*
 * Defines the hangar upgrade table for four drone stats across levels 0 to 5. A stat's current
 * level is read from PlayerPrefs through PlayerInfo under the stat's enum name. Each per-stat
 * getter scans for the row whose stat and level match that current level and returns one of its
 * fields. When no row matches, as for Money or a stored level above 5, the getter returns a
 * default of 0, an empty string, null or false. Nothing in this class writes the level.
 */
using UnityEngine;

public class HangarPrefs {

	/// <summary>
	/// One table row: the cost, currency sprite and button texts for the next purchase at this
	/// level, plus the stat value in effect while the stat sits at this level.
	/// </summary>
	public class Pref{
		public int id;
		public string name;
		public PlayerInfo.Param currentPref;
		public int price;
		public int level;
		public float value;

		public string priceText;
		public string progressMaxText;
		public string buyText;
		public Sprite buyImg;
		public bool premium = false;

		public Pref(int id, PlayerInfo.Param param, int level, string sprite, int price, float value, bool premium){
			this.name = Localizator.s("hangar_pref" + id);
			this.currentPref = param;
			this.price = price;
			this.level = level;
			this.priceText = SFun.SetPrice(price);
			this.progressMaxText = Localizator.s("hangar_pref_max");
			// The level-5 rows pass an empty sprite name, so buyImg stays null. GetMoneySprite
			// therefore returns null at the maximum level, the same as when no row matches.
			if(!sprite.Equals(string.Empty))
				this.buyImg  = UnityEngine.Resources.Load<Sprite>("UI/Shop/" + sprite);
			this.buyText = Localizator.s("buy");
			this.premium = premium;
			this.value = value;
		}

	}

	/// <summary>
	/// Rows are matched by stat plus level, not by position. Levels 3 and 4 are bought with premium
	/// currency; level 5 is the maximum, priced 0.
	/// </summary>
	public static Pref[] items = new Pref[24]{
		new Pref(1, PlayerInfo.Param.Speed, 0, "money_01", 2500, 700, false),
		new Pref(2, PlayerInfo.Param.Health, 0, "money_01", 2500, 50, false),
		new Pref(3, PlayerInfo.Param.Reload, 0, "money_01", 2500, .2f, false),
		new Pref(4, PlayerInfo.Param.Fuel, 0, "money_01", 2500, 50, false),

		new Pref(5, PlayerInfo.Param.Speed, 1, "money_01", 4500, 800, false),
		new Pref(6, PlayerInfo.Param.Health, 1, "money_01", 4500, 60, false),
		new Pref(7, PlayerInfo.Param.Reload, 1, "money_01", 4000, .18f, false),
		new Pref(8, PlayerInfo.Param.Fuel, 1, "money_01", 4000, 60, false),

		new Pref(9, PlayerInfo.Param.Speed, 2, "money_01", 7500, 800, false),
		new Pref(10, PlayerInfo.Param.Health, 2, "money_01", 7500, 70, false),
		new Pref(11, PlayerInfo.Param.Reload, 2, "money_01", 6000, .16f, false),
		new Pref(12, PlayerInfo.Param.Fuel, 2, "money_01", 6000, 70, false),

		new Pref(13, PlayerInfo.Param.Speed, 3, "medal_01", 450, 900, true),
		new Pref(14, PlayerInfo.Param.Health, 3, "medal_01", 450, 80, true),
		new Pref(15, PlayerInfo.Param.Reload, 3, "medal_01", 350, .13f, true),
		new Pref(16, PlayerInfo.Param.Fuel, 3, "medal_01", 350, 80, true),

		new Pref(17, PlayerInfo.Param.Speed, 4, "medal_01", 850, 900, true),
		new Pref(18, PlayerInfo.Param.Health, 4, "medal_01", 850, 90, true),
		new Pref(19, PlayerInfo.Param.Reload, 4, "medal_01", 650, .12f, true),
		new Pref(20, PlayerInfo.Param.Fuel, 4, "medal_01", 650, 90, true),

		new Pref(21, PlayerInfo.Param.Speed, 5, string.Empty, 0, 1000, false),
		new Pref(22, PlayerInfo.Param.Health, 5, string.Empty, 0, 100, false),
		new Pref(23, PlayerInfo.Param.Reload, 5, string.Empty, 0, .1f, false),
		new Pref(24, PlayerInfo.Param.Fuel, 5, string.Empty, 0, 100, false),};

	public static string GetName(int i)
	{
		return items [i].name;
	}

	/// <summary>
	/// The price of the next purchase at the stat's current level, or 0 if no row matches it.
	/// </summary>
	public static int GetPrice(PlayerInfo.Param param)
	{
		// Example: with Reload stored at level 2, the scan stops at row 11 and returns 6000.
		int level = GetProgress(param);
		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].price;
			}
		}

		return 0;
	}

	public static string GetPriceText(PlayerInfo.Param param)
	{
		int level = GetProgress(param);

		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].priceText;
			} 
		}

		return string.Empty;
	}

	public static int GetProgress(PlayerInfo.Param param)
	{
		return (int) PlayerInfo.Get(param);
	}

	/// <summary>
	/// Returns the highest level listed in the table for the stat, which is 5 for Speed, Health,
	/// Reload and Fuel and 0 for any other param. It does not read the stored progress.
	/// </summary>
	public static int GetMaxProgress(PlayerInfo.Param param)
	{
		int r = 0;
		
		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && r < items[i].level){
				r = items [i].level;
			} 
		}

		return r;
	}

	public static string GetMaxProgressText(PlayerInfo.Param param)
	{
		int level = GetProgress(param);
		
		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].progressMaxText;
			} 
		}
		
		return string.Empty;
	}

	public static Sprite GetMoneySprite(PlayerInfo.Param param)
	{
		int level = GetProgress(param);
		
		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].buyImg;
			} 
		}
		
		return null;
	}

	public static string GetBuyText(PlayerInfo.Param param)
	{
		int level = GetProgress(param);
		
		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].buyText;
			} 
		}
		
		return string.Empty;
	}

	/// <summary>
	/// Returns false both at the maximum level and when no row matches, so a false result alone
	/// does not tell those cases apart.
	/// </summary>
	public static bool isPremium(PlayerInfo.Param param)
	{
		int level = GetProgress(param);
		
		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].premium;
			} 
		}
		
		return false;
	}

	/// <summary>
	/// Example: Speed at level 0 gives 700, and Reload at level 3 gives 0.13.
	/// PlayerInfo.GetDroneInfo scales these numbers further. A level with no matching row gives 0.
	/// </summary>
	public static float GetValue(PlayerInfo.Param param)
	{
		int level = GetProgress(param);

		for (int i = 0; i < items.Length; i++) {
			if(param == items[i].currentPref && level == items[i].level){
				return items [i].value;
			} 
		}

		return 0;
	}
}
