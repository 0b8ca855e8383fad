using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Texts by key from Resources/Localization.txt, lines "key=value", loaded on the first call.
/// </summary>
public class Localizator {

	private static Dictionary<string, string> texts;

	/// <summary>
	/// An unknown key gives the key back.
	/// </summary>
	public static string s(string key)
	{
		if (texts == null) {
			texts = new Dictionary<string, string>();
			foreach (string line in Resources.Load<TextAsset>("Localization").text.Split('\n')) {
				int i = line.IndexOf('=');
				if(i > 0)
					texts[line.Substring(0, i)] = line.Substring(i + 1).TrimEnd('\r');
			}
		}

		string r;
		return texts.TryGetValue(key, out r) ? r : key;
	}
}
