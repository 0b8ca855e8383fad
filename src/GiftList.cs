/*
 * Runs a five-step daily reward ladder keyed by gift ids 1 to 5. GetGift compares the stored
 * "gift" id and "gift_date" timestamp with the current time to pick the array index of the gift
 * that is due. SetGift records that id and stamps the time. Neither method applies the reward;
 * that happens when the gift's callback runs, either through Gift.SetGift or through GetCallback.
 */
using UnityEngine;
using System;

public class GiftList {

	public class Gift{
		public int id;
		public Action callback;
		public int count;

		public Gift(int id, int count, Action callback = null){
			this.id = id;
			this.callback = callback;
			this.count = count;
		}

		public void SetGift()
		{
			if(callback != null)
				callback();
		}
	}

	public static Gift[] items = new Gift[5]{
		new Gift(1, 500, ()=>{
			PlayerInfo.Add(PlayerInfo.Param.Money, GetAdd(0));
		}),
		new Gift(2, WeaponList.GetMenuCount(Constants.Weapons.Bomb), ()=>{
			PlayerInfo.SetWeaponAmmo(Constants.Weapons.Bomb, GetAdd(1));
		}),
		new Gift(3, WeaponList.GetMenuCount(Constants.Weapons.RocketSimple), ()=>{
			PlayerInfo.SetWeaponAmmo(Constants.Weapons.RocketSimple, GetAdd(2));
		}),
		new Gift(4, WeaponList.GetMenuCount(Constants.Weapons.AirSupport), ()=>{
			PlayerInfo.SetWeaponAmmo(Constants.Weapons.AirSupport, GetAdd(3));
		}),
		new Gift(5, 1000, ()=>{
			PlayerInfo.Add(PlayerInfo.Param.PremiumMoney, GetAdd(4));
		})};

	public static int GetCount()
	{
		return items.Length;
	}

	public static int GetAdd(int i)
	{
		return items[i].count;
	}

	public static Action GetCallback(int id)
	{
		return items [id].callback;
	}

	public static int SetGift(int id){
		int r = 0;

		for (int i = 0; i < GetCount(); i++) {
			if(id == items[i].id){
				PlayerPrefs.SetInt("gift", id);
				PlayerPrefs.SetString("gift_date", DateTime.Now.ToBinary().ToString());
				r = i;
			}
		}
		
		return r;
	}

	public static int GetGift(){
		int r = -1;

		// Once id 5 has been stored, 5 is not below the count of 5, so every later call returns
		// -1.
		if (PlayerPrefs.GetInt("gift") >= GetCount())
						return r;

		if (PlayerPrefs.GetString ("gift_date").Equals (string.Empty)){
			r = SetGift(1);
		}else{
			
			long giftDateBinary = Convert.ToInt64(PlayerPrefs.GetString ("gift_date"));
			DateTime giftDate = DateTime.FromBinary(giftDateBinary);
			
			// Counts whole 24-hour periods, truncated. For example, a gift taken at 10:00 and a
			// check at 09:00 the next day gives 0.96, which truncates to 0, so no gift is due and
			// the result is -1. A diff of exactly 1 advances to the next id, and 2 or more
			// restarts the ladder at id 1.
			int diff = (int) DateTime.Now.Subtract(giftDate).TotalDays;

			if(diff == 1){
				r = SetGift(PlayerPrefs.GetInt("gift") + diff);
				Debug.Log(diff);
			}
			else if(diff > 1)
				r = SetGift(1);			
		}

		return r;
	}
}
