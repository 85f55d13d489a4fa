/*
 * Clicks through the garage scenes' panels and then checks the materials on the car's Body, Glass
 * and Wheels objects and the level that the start button loads.
 */
using UnityEngine;
using Xunit;

public class GarageTests : Scene
{
	static Material Of(string name)
	{
		return Object(name).GetComponent<Renderer>().material;
	}

	[Theory]
	[InlineData("garage", 31)]
	[InlineData("garage1", 33)]
	public void PanelsSetTheCarsMaterialsAndStartLoadsTheRace(string scene, int race)
	{
		Host.Start(scene);
		// A click at 800 100 leaves the body white until the button at 740 580 has been clicked;
		// after that, the same click turns the body green.
		Host.Run("click 800 100");
		Assert.Equal(Color.white, Of("Body").color);
		Host.Run("click 740 580");
		Host.Run("click 400 300");
		Assert.Equal(Color.white, Of("Body").color);
		Host.Run("click 800 100");
		Assert.Equal(new Color(0, 1, 0), Of("Body").color);
		Host.Run("click 350 580");
		Host.Run("click 920 100");
		Assert.Equal(new Color(0, 0, 1), Of("Glass").color);
		Host.Run("click 550 580");
		Host.Run("click 720 100");
		Assert.Equal("wheel1", Of("Wheels").mainTexture.name);
		Host.Run("click 660 20");
		// After the click at 660 20, a click at 720 180 leaves the wheel texture that was picked
		// before.
		Host.Run("click 720 180");
		Assert.Equal("wheel1", Of("Wheels").mainTexture.name);
		Host.Run("click 150 580");
		Assert.Equal(race, Application.loadedLevel);
	}

	[Fact]
	public void CustomizerButtonsSetTheBodyAndWheelTextures()
	{
		Host.Start("customizer");
		Host.Run("click 100 120");
		Assert.Equal("color7", Of("Body").mainTexture.name);
		Host.Run("click 500 40");
		Assert.Equal("wheel3", Of("Wheels").mainTexture.name);
	}
}
