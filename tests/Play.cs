using UnityEngine;
using Xunit;

// The game's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game from a clean first launch, as a player plays the start, and keeps what it printed.
public abstract class Play : IDisposable
{
	/// <summary>
	/// A fresh file per test, so each test starts as a first launch; a second Launch in one test
	/// reuses it.
	/// </summary>
	readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
	readonly StringWriter output = new StringWriter();
	protected Scene scene;

	protected Play()
	{
		// Environment variables outlive a test, so the Russian test would leak into the next one.
		Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
		Console.SetOut(output);
	}

	protected void Launch(bool gyroscope = true) => scene = new Scene(gyroscope, prefs);

	// What the game printed while it did this.
	protected string Said(Action action)
	{
		// Only text printed after this point is returned.
		int from = output.ToString().Length;
		action();
		return output.ToString().Substring(from);
	}

	// Start on the intro; the first dragon comes 9 s later.
	protected void FirstDragon()
	{
		Launch();
		scene.Wait(0.1f);
		scene.Tap("start");
		scene.Wait(9.1f);
	}

	// Aims by ball_script's rule: pitch 3 to 25 past the dragon's, heading within 8.
	protected void LookAtDragon(float heading = 0)
	{
		var at = scene.cat.transform.rotation.eulerAngles;
		scene.Look(at.x + 10, at.y + heading);
		scene.Wait(0.1f);
	}

	// Presses the ball with the first dragon in sight.
	protected void Catch()
	{
		FirstDragon();
		LookAtDragon();
		scene.Tap("button_ball");
	}

	protected static int Found => (int)PlayerPrefs.GetFloat("cat_find");

	public void Dispose() => File.Delete(prefs);
}
