// Stand-in for Unity's UI (UnityEngine.UI): a text or picture on a canvas, printed when it changes.
using UnityEngine;

namespace UnityEngine.UI
{
	public class Text : Component
	{
		string shown;
		public string text
		{
			get => shown;
			set { if (value != shown) Console.WriteLine($"text: {gameObject.name}: {value}"); shown = value; }
		}
	}

	public class Image : Component
	{
		Sprite shown;
		public Sprite sprite
		{
			get => shown;
			// A null sprite throws here on value.name, unlike Unity's Image, which accepts null.
			set { if (value != shown) Console.WriteLine($"sprite: {gameObject.name}: {value.name}"); shown = value; }
		}
	}
}
