// Stand-in for the Unity engine: not Unity, only the members that the game's scripts call, doing their work plainly.
// What a player would see or hear is printed, a line each time it changes.
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Texture2D : Object { }
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class GameObject : Object
	{
		public string tag;
		public bool active = true;
		internal bool? seen; // the active state last printed
		public readonly Transform transform = new Transform();
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public AudioSource audio => GetComponent<AudioSource>();

		// Like Unity, finds a shown object only.
		public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.active && o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		/// <summary>
		/// Stop does nothing in this stub, unlike Unity, which stops the clip that is playing.
		/// </summary>
		public void Play() => Console.WriteLine("sound: " + clip.name);
		public void Stop() { }
	}

	public class Transform
	{
		public Quaternion rotation;
		public Quaternion localRotation { get => rotation; set => rotation = value; }
	}

	// Keeps the angles, in degrees 0..360.
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };

		static float Wrap(float angle) => (angle % 360 + 360) % 360;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Color
	{
		public float r, g, b;
		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
		/// <summary>
		/// This Color has no alpha, unlike Unity's Color, which has r, g, b and a.
		/// </summary>
		public static Color white => new Color(1, 1, 1);
		public static Color blue => new Color(0, 0, 1);
	}

	public enum TextAnchor { UpperCenter }

	public enum SystemLanguage { English, Russian }

	public static class Application
	{
		// From LANG: Russian where it begins with ru.
		public static SystemLanguage systemLanguage =>
			(Environment.GetEnvironmentVariable("LANG") ?? "").StartsWith("ru") ? SystemLanguage.Russian : SystemLanguage.English;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed sizes here, where Unity gives the real screen's width and height in pixels.
		/// </summary>
		public static int width => 1080;
		public static int height => 1920;
	}

	public static class Time
	{
		public static float timeScale = 1;
		internal static float frame;
		public static float deltaTime => frame * timeScale;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) => random.Next(min, max);
	}

	// The phone.
	public static class SystemInfo
	{
		public static bool supportsGyroscope;
	}

	public static class Input
	{
		public static Gyroscope gyro = new Gyroscope();
	}

	public class Gyroscope
	{
		Quaternion pointed;
		public bool enabled;
		// Where the phone points; nothing until the gyroscope is turned on.
		public Quaternion attitude { get => enabled ? pointed : default; set => pointed = value; }
	}

	// Kept in a file, so that the next start remembers them.
	public static class PlayerPrefs
	{
		static Dictionary<string, float> prefs = new Dictionary<string, float>();
		static string file;

		public static void Load(string path)
		{
			file = path;
			prefs = File.Exists(path)
				? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(p => p[0], p => float.Parse(p[1], CultureInfo.InvariantCulture))
				: new Dictionary<string, float>();
		}

		public static void SetFloat(string key, float value)
		{
			prefs[key] = value;
			// Every SetFloat writes the file at once here, while Unity keeps the change in memory
			// until PlayerPrefs.Save or quitting.
			File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
		}

		public static float GetFloat(string key) => prefs.GetValueOrDefault(key);
		public static bool HasKey(string key) => prefs.ContainsKey(key);
	}

	public class GUIStyleState { public Color textColor; }
	public class GUIStyle { public TextAnchor alignment; public int fontSize; public GUIStyleState normal = new GUIStyleState(); }
	public class GUISkin { public GUIStyle label = new GUIStyle(); }

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();

		// True in the frame after the player tapped the button with this picture.
		public static bool Button(Rect position, Texture2D image, string text)
		{
			Engine.drawn.Add("  button: " + image.name);
			return Engine.tapped == image.name;
		}

		public static void Label(Rect position, string text) => Engine.drawn.Add("  label: " + text);
		public static void DrawTexture(Rect position, Texture2D image) => Engine.drawn.Add("  texture: " + image.name);
	}

	// Plays the scene frame by frame, as Unity's player loop does.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static List<string> drawn = new List<string>();
		static List<string> shown = new List<string>();
		internal static string tapped;

		public static void Reset()
		{
			objects.Clear();
			shown.Clear();
			tapped = null;
			Time.timeScale = 1;
			Input.gyro = new Gyroscope();
		}

		// The button with this picture is tapped in the next frame.
		public static void Tap(string picture) => tapped = picture;

		public static void Frame(float seconds)
		{
			Time.frame = seconds;
			foreach (var o in objects)
				o.seen ??= o.active;
			var behaviours = objects.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in behaviours.Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			drawn = new List<string>();
			// FixedUpdate runs once a frame here, after every Update, whereas Unity runs it on its
			// own fixed timestep, before Update.
			foreach (var step in new[] { "Update", "FixedUpdate", "OnGUI" })
				foreach (var b in behaviours.Where(b => b.gameObject.active))
					Call(b, step);
			tapped = null;

			foreach (var o in objects)
			{
				if (o.seen != o.active)
				{
					var at = o.transform.rotation.eulerAngles;
					Console.WriteLine(o.active ? $"shown: {o.name} at {Math.Round(at.x)},{Math.Round(at.y)}" : "hidden: " + o.name);
				}
				o.seen = o.active;
			}
			if (!drawn.SequenceEqual(shown))
			{
				Console.WriteLine("screen:");
				drawn.ForEach(Console.WriteLine);
			}
			shown = drawn;
		}

		static void Call(MonoBehaviour b, string method) =>
			b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(b, null);
	}
}
