/*
 * Each test starts from empty prefs and an unloaded AdData, then checks the stored "AdOff" pref,
 * the plugin's loaded flags, the log, or what Grant recorded. The plugin lives in a static that
 * FreshInstall does not clear, so its flags carry over from test to test.
 */
using System;
using System.IO;
using Dordevel;
using Dordevel.Advertisement;
using UnityEngine;
using Xunit;

public class AdTests : FreshInstall
{
	string granted;

	void Grant(string item)
	{
		granted = item;
	}

	[Fact]
	public void InitTurnsAdsOnWithoutAStoredChoice()
	{
		AdData.Init();
		Assert.True(AdData.IsEnabled);
		Assert.True(DordevelLocator.getPlugin().IsInterstitialLoaded);
		Assert.True(DordevelLocator.getPlugin().IsRewardedVideoLoaded);
	}

	[Fact]
	public void AdsOffIsStoredAndGrantsWithoutAVideo()
	{
		AdData.AdReInit(false);
		Assert.Equal(1, PlayerPrefs.GetInt("AdOff"));
		Assert.False(DordevelLocator.getPlugin().IsRewardedVideoLoaded);

		// With ads off, the item is expected at once, with no video played.
		AdData.ShowVideoAd("coins", Grant);
		Assert.Equal("coins", granted);
	}

	[Fact]
	public void WithAdsOnTheItemNeedsAWatchedVideo()
	{
		AdData.Init();
		AdData.ShowVideoAd("coins", Grant);
		Assert.Equal("coins", granted);

		granted = null;
		// The stub's ShowRewardedVideoAd answers false once IsRewardedVideoLoaded is off, so no
		// grant is expected.
		DordevelLocator.getPlugin().DisableAds();
		AdData.ShowVideoAd("coins", Grant);
		Assert.Null(granted);
	}

	[Fact]
	public void InterstitialsShowOnlyWithAdsOn()
	{
		// The stub's Debug.Log writes to Console, so redirecting the console captures the plugin's
		// "Ad: interstitial shown" line; the finally block restores it for later tests.
		StringWriter log = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(log);
		try {
			AdData.Init();
			AdData.ShowAd();
			Assert.Contains("interstitial", log.ToString());

			AdData.AdReInit(false);
			log.GetStringBuilder().Clear();
			AdData.ShowAd();
			Assert.DoesNotContain("interstitial", log.ToString());
		} finally {
			Console.SetOut(console);
		}
	}

	[Fact]
	public void SceneComponentPlaysVideosThroughThePlugin()
	{
		UnityAdvertisments ads = new GameObject("Ads").AddComponent<UnityAdvertisments>();
		AdData.Init();
		Assert.True(ads.isReady());
		ads.PlayVideoAd("fuel", Grant);
		Assert.Equal("fuel", granted);

		granted = null;
		DordevelLocator.getPlugin().DisableAds();
		Assert.False(ads.isReady());
		ads.PlayVideoAd("fuel", Grant);
		Assert.Null(granted);

		ads.SetEnabledAd(false);
		ads.PlayVideoAd("fuel", Grant);
		Assert.Equal("fuel", granted);
	}
}
