/*
 * Checks the showroom's response to keys: car keys change the stat texts and bars, paint keys
 * change the body texture, one copy of the current car is placed at the display spot, and the
 * turntable turns.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShowroomTests : Scene
{
	public ShowroomTests()
	{
		Host.Start("showroom");
	}

	static string Shown(string stat)
	{
		return Object("Text_" + stat + "value").GetComponent<TextMesh>().text;
	}

	[Fact]
	public void CarKeysStepThroughTheCarsAndWrap()
	{
		Host.Run("key d");
		Assert.Equal("2.3", Shown("TopSpeed"));
		// Each stat bar is scaled to a tenth of its value: 2.3 gives an x scale of 0.23, compared
		// here to 3 decimal places.
		Assert.Equal(0.23f, Object("Cube_TopSpeed").transform.localScale.x, 3);
		Assert.Equal("6.8", Shown("Acceleration"));
		Host.Run("key left");
		// According to the values expected below, left and a each step back one car, so starting
		// from the car that d reached, two steps back wrap past the first car.
		Host.Run("key a");
		Assert.Equal("4.7", Shown("Acceleration"));
		Assert.Equal(0.47f, Object("Cube_Acceleration").transform.localScale.x, 3);
		Host.Run("key right");
		Assert.Equal("3.8", Shown("Acceleration"));
	}

	[Fact]
	public void PaintKeysStepThroughThePaintsAndWrap()
	{
		Material body = Object("ShowCar").GetComponent<Renderer>().material;
		Assert.Equal("paintA", body.mainTexture.name);
		Host.Run("key up");
		Assert.Equal("paintB", body.mainTexture.name);
		// The expected textures show s and down stepping back: from paintB, two steps pass paintA
		// and wrap to paintC, and w then wraps forward to paintA.
		Host.Run("key s");
		Host.Run("key down");
		Assert.Equal("paintC", body.mainTexture.name);
		Host.Run("key w");
		Assert.Equal("paintA", body.mainTexture.name);
	}

	[Fact]
	public void TheDisplaySpotShowsOneCopyOfTheCurrentCar()
	{
		// This static flag is set before the scene is started again, so that this test's second
		// start uses the flag's new value.
		Exhibition.carSwitch = false;
		Host.Start("showroom");
		Host.Run("key d");
		Host.Run("wait 0.5");
		// Single fails unless exactly one object's name ends in "(Clone)", so this also checks
		// that no earlier copy remains.
		GameObject copy = Engine.objects.Single(g => g.name.EndsWith("(Clone)"));
		Assert.Equal("Car0(Clone)", copy.name);
		Assert.Equal(Object("DisplaySpot").transform.position, copy.transform.position);
	}

	[Fact]
	public void TheTurntableTurnsTenDegreesASecond()
	{
		float before = Object("Turntable").transform.rotation.eulerAngles.y;
		Host.Run("wait 1");
		Assert.Equal(before + 10, Object("Turntable").transform.rotation.eulerAngles.y, 2);
	}
}
