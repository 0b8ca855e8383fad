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
			object v;
			return values.TryGetValue(key, out v) && v is int ? (int) v : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			object v;
			return values.TryGetValue(key, out v) && v is float ? (float) v : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			object v;
			return values.TryGetValue(key, out v) && v is string ? (string) v : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}
}
