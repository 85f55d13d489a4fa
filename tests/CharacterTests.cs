using UnityEngine;
using Xunit;

public class CharacterTests : Scene
{
	[Fact]
	public void AChoiceInSelectReachesTheLevelWithThatCharacterAlone()
	{
		Host.Start("select");
		string printed = Printed(() => Host.Run("click 405 120"));
		Assert.Contains("Character 3 SELECTED", printed);
		Assert.Equal(3, PlayerPrefs.GetInt("selectedPlayer"));
		Assert.Equal(28, Application.loadedLevel);
		Assert.Equal(new[] { "Player3" }, Active("Player"));
		Assert.Equal(new[] { "Camera3" }, Active("Camera"));
	}

	[Fact]
	public void AChoiceInSelect1ReachesTheLevelWithThatCharacterAlone()
	{
		Host.Start("select1");
		Host.Run("click 255 520");
		Assert.Equal(14, PlayerPrefs.GetInt("selectedPlayer"));
		Assert.Equal(7, Application.loadedLevel);
		Assert.Equal(new[] { "Player14" }, Active("Player"));
		Assert.Equal(new[] { "Camera14" }, Active("Camera"));
	}

	[Fact]
	public void AClickOnEmptySpaceLoadsNothing()
	{
		Host.Start("select");
		Assert.Contains("NO COLLIDER", Printed(() => Host.Run("click 180 220")));
		Assert.Equal(2, Application.loadedLevel);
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
