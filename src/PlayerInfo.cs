/*
 * Wraps PlayerPrefs so that every player value, counter and flag is stored as a float, keyed by a
 * string or a Param enum name. Get falls back to 0, or to -1 when firstTime is set so a caller can
 * tell a missing key apart from a stored zero. SetDefaults uses that fallback on the "firststart"
 * key to wipe and seed prefs on the first run. GetDroneInfo combines HangarPrefs stat values with
 * CardsList card bonuses to build the drone's stats.
 */
using UnityEngine;

public class PlayerInfo {

	public enum Param{Speed,Health,Fuel,CurrentFuel,Reload,Money,PremiumMoney,DestroyedTotal,None};
	private static DroneInfo di;
	private static System.Action callback = null;

	public static float Get(Param key, bool firstTime = false){
		return Get (key.ToString(), firstTime);
	}

	public static int GetWeaponAmmo(Constants.Weapons key, bool firstTime = false){
		return (int) Get("ammo_" + key.ToString(), firstTime);
	}

	public static void SetWeaponAmmo(Constants.Weapons key, int val){
		PlayerPrefs.SetFloat("ammo_" + key.ToString(), val);
	}

	public static float Get(string k, bool firstTime = false)
	{
		if (firstTime)
						return PlayerPrefs.GetFloat (k, -1);

		return PlayerPrefs.GetFloat (k, 0);
	}
	
	public static void Set(string key, float value)
	{
		PlayerPrefs.SetFloat(key, value);
	}

	public static void Set(Param key, float value){
		PlayerPrefs.SetFloat(key.ToString(), value);
	}

	public static void Add(Param key, float value){
		Set(key, Get(key.ToString()) + value);
	}

	public static void Ded(Param key, float value){
		Set(key, Get(key.ToString()) - value);
	}

	/// <summary>
	/// Returns one cached DroneInfo that is rewritten on every call. Speed is the hangar value
	/// times 2.25, or times 3.375 when card 2 is opened. For example, speed level 0 at 700 gives
	/// 1575, or 2362.5 with card 2. Card 1 divides reload by 3 and card 3 multiplies health by 1.5.
	/// In tutorial mode the card bonuses are skipped and reload is fixed at 0.14.
	/// </summary>
	public static DroneInfo GetDroneInfo(bool isTutorial = false){
		if (di == null)
						di = new DroneInfo ();

		if (CardsList.IsCardOpened (2) && !isTutorial) {
			di.speed = HangarPrefs.GetValue (PlayerInfo.Param.Speed) * 1.5f * 1.5f * 1.5f;
		} else {
			di.speed = HangarPrefs.GetValue (PlayerInfo.Param.Speed) * 1.5f * 1.5f;
		}

		if (CardsList.IsCardOpened (1) && !isTutorial) {
			di.reload = HangarPrefs.GetValue (PlayerInfo.Param.Reload) / 3f;
		} else {
			di.reload = HangarPrefs.GetValue (PlayerInfo.Param.Reload);
		}

		if (CardsList.IsCardOpened (3) && !isTutorial) {
			di.health = HangarPrefs.GetValue (PlayerInfo.Param.Health) * 1.5f;
		} else {
			di.health = HangarPrefs.GetValue (PlayerInfo.Param.Health);
		}

		di.fuel = HangarPrefs.GetValue (PlayerInfo.Param.Fuel);	

		if (isTutorial) {
			di.reload = 0.14f;		
		}

		Debug.Log ("Drone: speed=" + di.speed + ", health=" + di.health + ", fuel=" + di.fuel + ", reload=" + di.reload);	

		return di;
	}

	public static void SetDefaults()
	{
		// The value is below 0 only when "firststart" has never been written. In that case every
		// pref is deleted before money 1000, premium 0 and current fuel 50 are seeded.
		if (Get ("firststart", true) < 0) {
			PlayerPrefs.DeleteAll();
			Set(Param.Money, 1000);
			Set(Param.PremiumMoney, 0);
			Set(Param.CurrentFuel, 50);
			Set("firststart", 0);
		}
	}

	public static void ResetAmmo()
	{
		// Covers every weapon only when the Weapons enum values run from 0 to n - 1 without gaps.
		for (int i = 0; i < System.Enum.GetNames(typeof(Constants.Weapons)).Length; i++) {
			SetWeaponAmmo((Constants.Weapons) i, 0);		
		}
	}

}
