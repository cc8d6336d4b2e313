/*
 * Builds the game's objects and scripts on the engine in code, fills in the fields the scripts
 * read, and turns text commands into frames. The constructor resets the engine and loads the saved
 * prefs before it creates any object, because each new GameObject adds itself to Engine.objects.
 * Play splits a command and calls Wait, Look or Tap. Wait and Tap move time on through
 * Engine.Frame, which runs the scripts of each active object.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// The game's scene, built in code as the Unity scene holds it, and played from a player's commands.
public class Scene
{
	/// <summary>
	/// Wait rounds to whole frames of this length, so 0.5 seconds gives 25 frames.
	/// </summary>
	public const float Frame = 0.02f; // 50 frames a second

	public readonly GameObject intro_canvas, radar, pokeball_model, cat;
	public readonly intro intro;
	public readonly ball_script ball;

	public Scene(bool gyroscope, string prefs)
	{
		Engine.Reset();
		PlayerPrefs.Load(prefs);
		// This must be set before the first frame, when camera_view1.Start copies it into
		// gyro_support.
		SystemInfo.supportsGyroscope = gyroscope;

		// The dragon starts hidden; giroscope's Update shows it when its countdown runs out.
		cat = new GameObject("cat") { tag = "cats", active = false };
		cat.AddComponent<cat_script>();

		var maincamera = new GameObject("maincamera");
		maincamera.AddComponent<AudioSource>();
		maincamera.AddComponent<camera_view1>();
		maincamera.AddComponent<giroscope>().cat = cat;

		intro_canvas = new GameObject("intro_canvas") { active = false };
		intro = Art(new GameObject("intro").AddComponent<intro>());
		intro.maincamera = maincamera;
		intro.intro_canvas = intro_canvas;
		intro.text_welcome = new GameObject("text_welcome").AddComponent<Text>();
		intro.text_center = new GameObject("text_center").AddComponent<Text>();
		intro.text_gyro_support = new GameObject("text_gyro_support").AddComponent<Text>();
		intro.text_start = new GameObject("text_start").AddComponent<Text>();
		intro.img_support = new GameObject("img_support").AddComponent<Image>();

		var pokeball = new GameObject("pokeball");
		pokeball.AddComponent<AudioSource>();
		ball = Art(pokeball.AddComponent<ball_script>());
		ball.maincamera = maincamera;
		ball.ray_effect = new GameObject("ray_effect") { active = false };
		ball.targetpoint_on_radar = new GameObject("targetpoint_on_radar") { active = false };
		ball.button_menu = new GameObject("button_menu");

		radar = new GameObject("radar");
		radar.AddComponent<radar_rotate>().speedy = 60;
		radar.AddComponent<waveradar>();

		pokeball_model = new GameObject("pokeball_model");
		var spin = pokeball_model.AddComponent<pokeball_rotate>();
		spin.speedy = 40;
		spin.speedz = 20;
	}

	// Blank placeholders, named as the fields, for the pictures, sprites and sounds.
	static T Art<T>(T script)
	{
		// Each public field of type Texture2D, Sprite or AudioClip gets a new object named after
		// the field, so printed buttons, textures and sounds show the field name.
		foreach (var field in typeof(T).GetFields())
			if (new[] { typeof(Texture2D), typeof(Sprite), typeof(AudioClip) }.Contains(field.FieldType))
			{
				var art = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				art.name = field.Name;
				field.SetValue(script, art);
			}
		return script;
	}

	public void Wait(float seconds)
	{
		// 0.01 seconds is half a frame, and Math.Round(0.5) gives 0, so no frame runs.
		for (int i = 0; i < Math.Round(seconds / Frame); i++)
			Engine.Frame(Frame);
	}

	// Points the phone: pitch x and heading y, in degrees.
	public void Look(float x, float y) => Input.gyro.attitude = Quaternion.Euler(x, y, 0);

	// Taps a button by its picture; "start" is the intro's Start button.
	public void Tap(string name)
	{
		if (name != "start")
			Engine.Tap(name);
		else if (intro_canvas.active)
			intro.button_start();
		// A frame follows every tap, so GUI.Button sees the tapped name in that frame, and
		// Engine.Frame clears it afterwards.
		Engine.Frame(Frame);
	}

	// Plays one command; false on quit.
	public bool Play(string command)
	{
		var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// A missing word throws IndexOutOfRangeException and a word that is not a number throws
		// FormatException; neither is caught here.
		float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
		switch (words.FirstOrDefault())
		{
			case "wait": Wait(Number(1)); break;
			case "look": Look(Number(1), Number(2)); break;
			case "tap": Tap(words[1]); break;
			case "quit": return false;
			// A blank line splits into no words, so FirstOrDefault gives null and nothing happens.
			case null: break;
			default: Console.WriteLine("commands: wait S, look X Y, tap NAME, quit"); break;
		}
		return true;
	}
}
