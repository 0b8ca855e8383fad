// Stand-in for the engine's API (UnityEngine), which can't run here: only the members the game
// calls. Nothing is drawn; objects only carry their names and data.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Sprite : Object
	{
	}

	public class TextAsset : Object
	{
		public string text;

		public TextAsset(string text)
		{
			this.text = text;
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Creates the component on this object and, as the engine does, calls its Awake when it has
		/// one.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = name;
			MethodInfo awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (awake != null)
				awake.Invoke(component, null);
			return component;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
