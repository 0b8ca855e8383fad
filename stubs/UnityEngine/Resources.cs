// Stand-in for the engine's API (UnityEngine), which can't run here: only the members the game
// calls. Loads from the Resources folder copied beside the built assembly.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		/// <summary>
		/// A Sprite for Resources/path.png, a TextAsset for Resources/path.txt, or null when there is
		/// no such file.
		/// </summary>
		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			Object r = null;

			if (typeof(T) == typeof(Sprite) && File.Exists(file + ".png"))
				r = new Sprite();
			else if (typeof(T) == typeof(TextAsset) && File.Exists(file + ".txt"))
				r = new TextAsset(File.ReadAllText(file + ".txt"));

			if (r != null)
				r.name = Path.GetFileName(path);

			return r as T;
		}
	}
}
