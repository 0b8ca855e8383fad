using UnityEngine;

namespace Dordevel
{
	/// <summary>
	/// Hands out the one ad and analytics plugin, created on the first call on its own GameObject.
	/// </summary>
	public static class DordevelLocator
	{
		private static IDordevel plugin;

		public static IDordevel getPlugin()
		{
			if (plugin == null)
				plugin = new GameObject("Dordevel").AddComponent<DordevelPlugin>();

			return plugin;
		}
	}
}
