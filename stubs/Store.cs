// Stand-in for the app store's billing, which can't run here and is not rebuilt. It answers
// unpaid; only a test's own call may set Paid to make it answer paid.
using UnityEngine;

public static class Store
{
	public static bool Paid = false;

	/// <summary>
	/// True when the store reports the product paid.
	/// </summary>
	public static bool Buy(string productId)
	{
		Debug.Log("Store: " + productId + (Paid ? " paid" : " not paid"));
		return Paid;
	}
}
