/*
 * Defines a fixed catalogue of in-app purchase entries. Each entry pairs a product identifier with
 * a consumable flag and the actions to run on success or failure. Every Purchase takes its id from
 * one static counter in the order it is constructed, so the array's order decides the ids. Callers
 * run the stored actions through Success, Fail and FailInit, and store a display price through
 * SetPrice.
 */
using UnityEngine;
using System;
using Dordevel.Purchasing;

namespace Dordevel.Purchasing
{
	public class Purchases
	{
		/// <summary>
		/// Ids follow array order, from 0 for the first entry to 15 for the last. The pack entries
		/// pass their resource parameter to ShopWindow.PackBuyed. The single non-consumable entry
		/// calls AdData.AdReInit(false) on success and AdReInit(true) on failure. No entry supplies
		/// a failInitCallback, so FailInit does nothing for any of them.
		/// </summary>
		public static Purchase[] list = new Purchase[]
			{
				new Purchase("com.welvenex.plane.pilot.money_pack_5000k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.Money), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.money_pack_1000k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.Money), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.money_pack_500k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.Money), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.money_pack_250k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.Money), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.money_pack_50k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.Money), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.no_ads", false, () => AdData.AdReInit(false), () => AdData.AdReInit(true)),
				new Purchase("com.welvenex.plane.pilot.premium_pack_10k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.PremiumMoney), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.premium_pack_4k", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.PremiumMoney), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.premium_pack_1500", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.PremiumMoney), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.premium_pack_750", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.PremiumMoney), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.premium_pack_250", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.PremiumMoney), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.fuel_pack_500", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.CurrentFuel), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.fuel_pack_150", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.CurrentFuel), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.fuel_pack_50", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.CurrentFuel), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.fuel_pack_20", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.CurrentFuel), () => ShopWindow.PackFail()),
				new Purchase("com.welvenex.plane.pilot.fuel_pack_10", true, () => ShopWindow.PackBuyed(PlayerInfo.Param.CurrentFuel), () => ShopWindow.PackFail())
			};


		public class Purchase
		{
			public int id;
			public string title;
			/// <summary>
			/// Stays empty until SetPrice stores a string.
			/// </summary>
			public string priceStr = string.Empty;
			public Action callback;
			public Action failCallback;
			public Action failInitCallback;
			public bool consumable;

			/// <summary>
			/// Shared by all instances, so any other Purchase constructed also advances it and
			/// shifts the numbering.
			/// </summary>
			static int currentId = 0;


			public Purchase(string title, bool consumable, Action callback, Action failCallback = null, Action failInitCallback = null)
			{
				this.title = title;
				this.consumable = consumable;
				this.callback = callback;
				this.failCallback = failCallback;
				this.failInitCallback = failInitCallback;
				// Post-increment gives the first instance 0 and leaves the counter one ahead.
				id = currentId++;
			}

			public void SetPrice(string price)
			{
				priceStr = price;
			}

			/// <summary>
			/// The null check makes a missing action a silent no-op, and Fail and FailInit behave
			/// the same way.
			/// </summary>
			public void Success()
			{
				if (callback != null)
					callback();
			}

			public void Fail()
			{
				if (failCallback != null)
					failCallback();
			}

			public void FailInit()
			{
				if (failInitCallback != null)
					failInitCallback();
			}
		}
	}
}
