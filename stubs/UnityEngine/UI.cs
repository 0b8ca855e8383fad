// Stand-in for the engine's UI API (UnityEngine.UI), which can't run here: only the members the
// game's code uses. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class Text : MonoBehaviour
	{
		public string text;
	}
}
