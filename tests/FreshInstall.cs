using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new launch on a fresh install: no saved prefs, the mission map as built,
/// AdData not yet loaded and the store answering unpaid.
/// </summary>
public abstract class FreshInstall
{
	static readonly MissionList.MissionState[] builtStates = Array.ConvertAll(MissionList.items, m => m.state);

	protected FreshInstall()
	{
		PlayerPrefs.DeleteAll();
		for (int i = 0; i < MissionList.items.Length; i++)
			MissionList.items[i].state = builtStates[i];
		typeof(AdData).GetField("_loaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Store.Paid = false;
	}
}
