// Stand-in for the ad networks' plugin behind IDordevel: the ad service can't run here and is not
// rebuilt. Ads "load" at once, a rewarded video "plays" at once, and what would be shown is logged.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Dordevel
{
	public class DordevelPlugin : MonoBehaviour, IDordevel
	{
		public bool IsInterstitialLoaded { get; private set; }
		public bool IsRewardedVideoLoaded { get; private set; }
		public bool IsRewardedVideoShowing { get; private set; }

		public GameObject GetGameObject()
		{
			return gameObject;
		}

		public void Init()
		{
			IsInterstitialLoaded = true;
			IsRewardedVideoLoaded = true;
		}

		public void DisableAds()
		{
			IsInterstitialLoaded = false;
			IsRewardedVideoLoaded = false;
			HideBanner();
		}

		public void ShowBanner()
		{
			Debug.Log("Ad: banner shown");
		}

		public void HideBanner()
		{
			Debug.Log("Ad: banner hidden");
		}

		public void ShowInterstitial()
		{
			Debug.Log("Ad: interstitial shown");
		}

		public void ShowRewardedVideoAd(Action<bool> callback)
		{
			if (!IsRewardedVideoLoaded) {
				callback(false);
				return;
			}

			IsRewardedVideoShowing = true;
			Debug.Log("Ad: rewarded video shown");
			IsRewardedVideoShowing = false;
			callback(true);
		}

		public Action ShowNativeOn(Image icon, Text label)
		{
			label.text = "Native ad";
			return () => Debug.Log("Ad: native ad clicked");
		}

		public void SendEvent(string p1)
		{
			Debug.Log("Event: " + p1);
		}

		public void SendEvent(string p1, string p2)
		{
			Debug.Log("Event: " + string.Join(", ", p1, p2));
		}

		public void SendEvent(string p1, string p2, string p3)
		{
			Debug.Log("Event: " + string.Join(", ", p1, p2, p3));
		}

		public void SendEvent(string p1, string p2, string p3, string p4)
		{
			Debug.Log("Event: " + string.Join(", ", p1, p2, p3, p4));
		}

		public void SendEvent(string p1, string p2, string p3, string p4, string p5)
		{
			Debug.Log("Event: " + string.Join(", ", p1, p2, p3, p4, p5));
		}
	}
}
