/*
 * Defines the contract for an ads and events component: initialising, querying load state, showing
 * or hiding each ad format, and sending events.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace Dordevel
{
	public interface IDordevel
	{		
		GameObject GetGameObject();

		bool IsInterstitialLoaded { get; }
        bool IsRewardedVideoLoaded { get; }
        bool IsRewardedVideoShowing { get; }

        void Init();
		void DisableAds();

		void ShowBanner();
        void HideBanner();
        void ShowInterstitial();
        void ShowRewardedVideoAd(Action<bool> callback);
        Action ShowNativeOn(Image icon, Text label);

        // events
        void SendEvent(string p1);
        /// <summary>
        /// The overloads differ only in how many string parameters they pass, from one to five.
        /// </summary>
        void SendEvent(string p1, string p2);
        void SendEvent(string p1, string p2, string p3);
        void SendEvent(string p1, string p2, string p3, string p4);
        void SendEvent(string p1, string p2, string p3, string p4, string p5);
	}
}
