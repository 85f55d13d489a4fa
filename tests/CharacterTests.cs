/*
 * Runs the character-select scenes and the first race level through the host, and checks what a
 * click saves, which level loads and which player and camera objects remain active.
 */
using UnityEngine;
using Xunit;

public class CharacterTests : Scene
{
	[Theory]
	[InlineData("select", "click 405 120", 3, 28)]
	[InlineData("select1", "click 255 520", 14, 7)]
	public void AChoiceReachesTheLevelItLoadsWithThatCharacterAlone(string scene, string click, int character, int level)
	{
		Host.Start(scene);
		Assert.Contains("Character " + character + " SELECTED", Printed(() => Host.Run(click)));
		Assert.Equal(character, PlayerPrefs.GetInt("selectedPlayer"));
		Assert.Equal(level, Application.loadedLevel);
		// Active returns every active object whose name starts with the prefix, so this one-entry
		// array means that no other Player or Camera object is active.
		Assert.Equal(new[] { "Player" + character }, Active("Player"));
		Assert.Equal(new[] { "Camera" + character }, Active("Camera"));
	}

	[Fact]
	public void AClickOnEmptySpaceLoadsNothing()
	{
		Host.Start("select");
		Assert.Contains("NO COLLIDER", Printed(() => Host.Run("click 180 220")));
		Assert.Equal(2, Application.loadedLevel);
		// GetInt returns 0 for a key that was never set, and every test writes to a PlayerPrefs
		// file of its own, so a 0 here means the click saved nothing.
		Assert.Equal(0, PlayerPrefs.GetInt("selectedPlayer"));
	}

	[Fact]
	public void WithNoChoiceTheLevelShowsTheFirstCharacter()
	{
		Host.Start("Level-01");
		Assert.Equal(new[] { "Player1" }, Active("Player"));
		Assert.Equal(new[] { "Camera1" }, Active("Camera"));
	}
}
