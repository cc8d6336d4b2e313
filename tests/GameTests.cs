/*
 * Drives the game through Play's helpers and checks both what it printed and its static state.
 * Each test builds a fresh scene with Launch or a helper built on it. It then moves time on with
 * Wait and acts with Tap and Look in a player's order: wait, tap start, wait for the dragon, aim,
 * press the ball. The timings rest on giroscope's search timer and on a catch finishing about 5 s
 * after the ball is pressed.
 */
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void The_scene_plays_and_the_first_dragon_appears()
	{
		var said = Said(FirstDragon);
		Assert.Contains("text: text_welcome: Welcome to the game Pocket Dragon GO!", said);
		Assert.Contains("  button: button_ball", said);
		Assert.Contains("shown: cat at", said);
		Assert.NotEqual(0, scene.radar.transform.rotation.eulerAngles.y);
		Assert.NotEqual(0, scene.pokeball_model.transform.rotation.eulerAngles.y);
	}
}

public class IntroTests : Play
{
	[Fact]
	public void First_launch_pauses_on_the_intro_until_start()
	{
		Launch();
		var said = Said(() => scene.Wait(0.1f));
		Assert.Contains("text: text_start: Start", said);
		Assert.Contains("text: text_gyro_support: Your device have a gyroscope! Virtual reality enabled", said);
		Assert.Contains("sprite: img_support: support_yes", said);
		Assert.True(scene.intro_canvas.active);
		Assert.Equal(0, Time.timeScale);

		Assert.Contains("sound: click", Said(() => scene.Tap("start")));
		Assert.Equal(1, Time.timeScale);
		Assert.InRange(giroscope.timein, 8.9f, 9f);
		Assert.True(PlayerPrefs.HasKey("intro"));
		Assert.False(scene.intro_canvas.active);
	}

	[Fact]
	public void A_later_launch_shows_no_intro_and_keeps_the_pokeballs()
	{
		FirstDragon();
		PlayerPrefs.SetFloat("poketballs", 3);
		Launch();
		Assert.DoesNotContain("text:", Said(() => scene.Wait(0.1f)));
		Assert.False(scene.intro_canvas.active);
		Assert.Equal(1, Time.timeScale);
		// giroscope.Start reads the saved count, so 3 replaces the default 10.
		Assert.Equal(3, giroscope.poketball);
	}
}

public class SearchTests : Play
{
	[Fact]
	public void While_searching_the_ball_plays_error_then_a_dragon_appears_within_reach()
	{
		Launch();
		scene.Wait(0.1f);
		scene.Tap("start");
		Assert.Contains("sound: error", Said(() => scene.Tap("button_ball")));
		// At 8.8 s after start the 9 s timer has not run out. The next 0.2 s takes it to zero, and
		// giroscope then picks the dragon with Random.Range(1, 13), an int from 1 to 12, and a
		// pitch from 0 to 60.
		scene.Wait(8.8f);
		Assert.False(scene.cat.active);
		Assert.False(ball_script.button_ball_press);

		scene.Wait(0.2f);
		Assert.True(scene.cat.active);
		Assert.InRange(Found, 1, 12);
		Assert.InRange(scene.cat.transform.rotation.eulerAngles.x, 0, 60);
	}
}

public class AimTests : Play
{
	[Fact]
	public void In_sight_the_ball_starts_the_catch_and_out_of_sight_the_menu_shows()
	{
		FirstDragon();
		LookAtDragon(heading: 20);
		Assert.True(scene.ball.button_menu.active);
		// Looking 20 degrees past the dragon's heading puts its radar marker at 340, the dragon's
		// heading minus the view's, wrapped into 0 to 360.
		Assert.Equal(340, scene.ball.targetpoint_on_radar.transform.localRotation.eulerAngles.y, 0.01);
		Assert.Contains("sound: error", Said(() => scene.Tap("button_ball")));
		Assert.False(ball_script.button_ball_press);

		LookAtDragon();
		Assert.Equal(0, scene.ball.targetpoint_on_radar.transform.localRotation.eulerAngles.y, 0.01);
		Assert.Contains("sound: boost", Said(() => scene.Tap("button_ball")));
		Assert.True(ball_script.button_ball_press);
		Assert.False(scene.ball.button_menu.active);
	}

	[Fact]
	public void Without_a_gyroscope_the_dragon_is_always_in_sight()
	{
		Launch(gyroscope: false);
		Assert.Contains("sprite: img_support: support_no", Said(() => scene.Wait(0.1f)));
		scene.Tap("start");
		scene.Wait(9.1f);
		scene.Look(200, 200);
		Assert.Contains("sound: boost", Said(() => scene.Tap("button_ball")));
	}
}

public class CatchTests : Play
{
	[Fact]
	public void A_catch_spends_a_pokeball_and_opens_the_caught_screen()
	{
		Catch();
		Assert.Equal(10, PlayerPrefs.GetFloat("poketballs"));
		// At 3.6 s after the press the catch is still running. 1.5 s more, 5.1 s in all, finishes
		// it, spends one ball (10 to 9) and hides the dragon.
		scene.Wait(3.6f);
		Assert.False(ball_script.caught_cat);
		Assert.True(scene.cat.active);

		scene.Wait(1.5f);
		Assert.True(ball_script.caught_cat);
		Assert.Equal(9, giroscope.poketball);
		Assert.False(scene.cat.active);
	}

	[Fact]
	public void Looking_away_cancels_the_catch()
	{
		Catch();
		LookAtDragon(heading: 20);
		// Looking 20 degrees away before the 5 s catch time ends stops it, so no ball is spent and
		// the dragon stays out.
		scene.Wait(5.1f);
		Assert.False(ball_script.caught_cat);
		Assert.Equal(10, giroscope.poketball);
		Assert.True(scene.cat.active);
		Assert.True(scene.ball.button_menu.active);
	}
}

public class CaughtScreenTests : Play
{
	[Fact]
	public void The_caught_screen_adds_the_dragon_to_the_collection()
	{
		Catch();
		var said = Said(() => scene.Wait(5.1f));
		// Found:00 pads the number to two digits, so dragon 7 expects the texture cat07.
		Assert.Contains($"  label: You found\n  texture: cat{Found:00}\n", said);
		Assert.Contains("  label: Add to the collection\n  button: button1", said);
		Assert.Equal(0, Time.timeScale);

		Assert.Contains("ad: interstitial", Said(() => scene.Tap("button1")));
		Assert.True(PlayerPrefs.HasKey($"cat_save_{Found:00}"));
		Assert.Equal(1, Time.timeScale);
		Assert.True(scene.ball.button_menu.active);
		Assert.False(giroscope.nashel);

		scene.Wait(9.1f);
		Assert.True(scene.cat.active);
	}

	[Fact]
	public void A_dragon_already_in_the_collection_says_so()
	{
		Catch();
		// Marking the found dragon as saved before the screen opens at 5.1 s changes its label.
		PlayerPrefs.SetFloat($"cat_save_{Found:00}", 1);
		Assert.Contains("  label: It is already in the collection", Said(() => scene.Wait(5.1f)));
	}

	[Fact]
	public void A_russian_phone_gets_russian_texts()
	{
		// This is set after the Play constructor's English default but before Catch launches the
		// scene, so the launch reads Russian.
		Environment.SetEnvironmentVariable("LANG", "ru_RU.UTF-8");
		var said = Said(Catch) + Said(() => scene.Wait(5.1f));
		Assert.Contains("text: text_start: Начать", said);
		Assert.Contains("  label: Вы поймали", said);
		Assert.Contains("  label: Добавлен в коллекцию", said);
	}
}

public class SpinTests : Play
{
	[Fact]
	public void Radar_and_pokeball_turn_at_their_speeds()
	{
		Launch();
		scene.Wait(0.1f);
		scene.Tap("start");
		var radar = scene.radar.transform.rotation.eulerAngles;
		var ball = scene.pokeball_model.transform.rotation.eulerAngles;
		scene.Wait(2);
		// The radar gains 60 degrees a second, 120 over 2 s, wrapped by % 360. The ball gains 40 a
		// second about y and 20 about z.
		Assert.Equal((radar.y + 60 * 2) % 360, scene.radar.transform.localRotation.eulerAngles.y, 0.1);
		Assert.Equal(ball.y + 40 * 2, scene.pokeball_model.transform.rotation.eulerAngles.y, 0.1);
		Assert.Equal(ball.z + 20 * 2, scene.pokeball_model.transform.rotation.eulerAngles.z, 0.1);
	}
}
