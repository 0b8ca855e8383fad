// The engine's part and no more: the first scene's objects are created, which wakes them, and the
// player's state is printed as the first screen would show it.
using UnityEngine;
using Dordevel.Advertisement;

public static class Program
{
	public static void Main()
	{
		new GameObject("Loader").AddComponent<Loader>();
		new GameObject("Ads").AddComponent<UnityAdvertisments>();

		Debug.Log("Money: " + PlayerInfo.Get(PlayerInfo.Param.Money));
		Debug.Log("PremiumMoney: " + PlayerInfo.Get(PlayerInfo.Param.PremiumMoney));
		Debug.Log("CurrentFuel: " + PlayerInfo.Get(PlayerInfo.Param.CurrentFuel));
		int day = PlayerPrefs.GetInt("gift");
		Debug.Log("Gift given: day " + day + ", " + GiftList.GetAdd(day - 1));
		Debug.Log("Ads: " + (AdData.IsEnabled ? "on" : "off"));
		for (int i = 0; i < MissionList.GetCount(); i++)
			Debug.Log(MissionList.GetName(i) + ": " + MissionList.GetState(i));
	}
}
