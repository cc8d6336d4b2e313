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
