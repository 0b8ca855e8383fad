/*
 * Keeps an ads on/off switch, saved in PlayerPrefs under "AdOff", and passes interstitial and
 * rewarded-video requests to the plugin from DordevelLocator. Init applies the saved switch once,
 * and AdReInit saves a new switch and applies it again.
 */
using UnityEngine;
using System;
using Dordevel;

public static class AdData
{
	private static bool _loaded;
	static int AdFlag = 0;
	public static bool IsEnabled;

	public static void Init()
	{
		if (_loaded)
			return;
		// A missing key reads as 0, so ads start enabled; a stored 1 turns them off.
		IsEnabled = PlayerPrefs.GetInt("AdOff", 0) == 0;
		AdInit();
		_loaded = true;
	}

    static void AdInit()
    {
        BannerInterstInit();
    }

    public static void AdReInit(bool adEnable = true)
    {
        if (!_loaded)
            Init();

        // If Init ran just above, the passed value replaces what Init read.
        IsEnabled = adEnable;
        PlayerPrefs.SetInt("AdOff", adEnable ? 0 : 1);
        BannerInterstInit();
    }

    static void BannerInterstInit()
    {
        if (IsEnabled)
            DordevelLocator.getPlugin().Init();
        else
            DordevelLocator.getPlugin().DisableAds();
    }



    public static void ShowAd()
    {
        if (!IsEnabled)
            return;

        DordevelLocator.getPlugin().ShowInterstitial();
    }
    public static void ShowVideoAd(string item, Action<string> callback)
    {
        if (IsEnabled)
        {
            DordevelLocator.getPlugin().ShowRewardedVideoAd(result =>
            {
                // The callback runs only when the result is true; otherwise it is never called.
                if (result)
                {
                    callback(item);
                }
            });
        }
        else
        {
            // With ads off, the reward is granted at once without a video.
            callback(item);
        }
    }
}
