// Stand-in for the engine's API (UnityEngine), which can't run here: only the members the game
// calls. The engine keeps PlayerPrefs on the device; this keeps them in memory for the run.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return Get(key, defaultValue);
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Get(key, defaultValue);
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		/// <summary>
		/// The stored value when it was set as a T, else the default, as the engine reads a key.
		/// </summary>
		private static T Get<T>(string key, T defaultValue)
		{
			object v;
			return values.TryGetValue(key, out v) && v is T ? (T) v : defaultValue;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}
}
