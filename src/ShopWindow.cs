using UnityEngine;
using Dordevel.Purchasing;

/// <summary>
/// The shop window's static part: hands a pack to the store and gives what was bought.
/// </summary>
public class ShopWindow {

	private static Purchases.Purchase current;

	/// <summary>
	/// id is the pack's index in Purchases.list; a paid answer runs its Success, any other its Fail.
	/// </summary>
	public static void Buy(int id)
	{
		current = Purchases.list[id];

		if (Store.Buy(current.title))
			current.Success();
		else
			current.Fail();
	}

	/// <summary>
	/// Adds the pack being bought to param, the amount as the product id ends: "_5000k" is
	/// 5,000,000, "_750" is 750.
	/// </summary>
	public static void PackBuyed(PlayerInfo.Param param)
	{
		string count = current.title.Substring(current.title.LastIndexOf('_') + 1);

		if (count.EndsWith("k"))
			PlayerInfo.Add(param, int.Parse(count.TrimEnd('k')) * 1000);
		else
			PlayerInfo.Add(param, int.Parse(count));
	}

	public static void PackFail()
	{
		Debug.Log("Purchase failed: " + current.title);
	}
}
