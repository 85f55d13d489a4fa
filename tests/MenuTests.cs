/*
 * Drives the menu and the first race level through the host and checks the leaderboard posts, the
 * printed social addresses, sound muting, level reloads and the reset scene. The test plugin's
 * sign-in flag and leaderboard lists are static, so the first test clears them before it starts
 * any scene.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void ABestScoreSavedByARaceReachesTheLeaderboardFromTheRaceAndTheMenu()
	{
		// Clearing the flag and the boards here means that the test's counts of posted scores
		// start from an empty leaderboard and a signed-out plugin.
		GPGSUnityPlugin.signInBegun = null;
		GPGSUnityPlugin.boards.Clear();
		Host.Start("Level-01");
		Host.Run("wait 6.1");
		Host.Run("hold up+left 2");
		Host.Run("wait 1");
		// Widening the score to long makes each expected array a long[].
		long best = PlayerPrefs.GetInt("BestScore");
		Assert.True(best > 0);
		Host.Run("click 740 50");
		Assert.Equal(new[] { best }, GPGSUnityPlugin.boards["YOUR_LEADERBOARD_ID"]);
		// A new run starts signed out; sign-in completes a frame after the click.
		GPGSUnityPlugin.signInBegun = null;
		Host.Start("menu");
		string printed = Printed(() => Host.Run("click 480 500"));
		// The boards are not cleared between the two scenes, so the board holds the race's post
		// followed by the menu's post of the same best score.
		Assert.Equal(new[] { best, best }, GPGSUnityPlugin.boards["YOUR_LEADERBOARD_ID"]);
		Assert.Contains("ShowLeaderboard YOUR_LEADERBOARD_ID: " + best + ", " + best, printed);
	}

	[Fact]
	public void TheLevel1ButtonLoadsTheRaceLevel()
	{
		Host.Start("menu");
		Host.Run("click 60 50");
		Assert.Equal(Scenes.IndexOf("Level-01"), Application.loadedLevel);
		Assert.Single(Active("Player"));
	}

	[Fact]
	public void TheSocialIconsPrintTheirPagesAddresses()
	{
		Host.Start("menu");
		string printed = Printed(() =>
		{
			Host.Run("click 700 580");
			Host.Run("click 800 580");
			Host.Run("click 900 580");
		});
		// Splitting on the platform's newline gives one line for each click, so the order here
		// must match the order of the three clicks above.
		Assert.Equal(new[] { "OpenURL https://twitter.com/ExampleUser", "OpenURL http://ask.fm/ExampleUser", "OpenURL http://instagram.com/ExampleUser" },
			printed.Trim().Split(System.Environment.NewLine));
	}

	[Fact]
	public void TheSoundButtonStopsAndPlaysEverySourceAndTheRestartButtonReloads()
	{
		Host.Start("Level-01");
		AudioSource music = Object("Music").GetComponent<AudioSource>(), motor = Object("Player1").GetComponent<AudioSource>();
		GUIStyle sound = Object("Music").GetComponent<restart>().soundStyle;
		Assert.True(music.isPlaying && music.loop);
		Host.Run("click 900 60");
		Assert.False(music.isPlaying || motor.isPlaying);
		Assert.Equal("soundmute", sound.normal.background.name);
		// The muted button must be drawn with its right edge no further right than the screen's
		// width, so a control placed past the edge fails this check.
		Assert.Contains(GUI.drawn, control => control.style == "soundStyle(soundmute)" && control.rect.x + control.rect.width <= Screen.width);
		Host.Run("click 900 60");
		Assert.True(music.isPlaying && motor.isPlaying);
		Assert.Equal("sound", sound.normal.background.name);
		Host.Run("click 50 50");
		// Reloading the level builds new objects, so the Music object found now holds a different
		// AudioSource from the one taken at the start.
		Assert.NotSame(music, Object("Music").GetComponent<AudioSource>());
	}

	[Fact]
	public void AClickOnTheRestartObjectReloadsTheLevel()
	{
		Host.Start("Level-01");
		GameObject car = Object("Player1");
		// The int overload of LoadLevel prints the index without quotes, so this shows that level
		// 6 was loaded by number and not by name.
		Assert.Contains("LoadLevel 6", Printed(() => Host.Run("click 880 300")));
		Assert.NotSame(car, Object("Player1"));
	}

	[Fact]
	public void TheResetSceneWipesThePlayerPrefs()
	{
		// These keys are set before the scene starts, so the zeros read afterwards can only come
		// from the reset scene clearing the stored values.
		PlayerPrefs.SetInt("selectedPlayer", 4);
		PlayerPrefs.SetInt("BestScore", 120);
		Host.Start("reset");
		Assert.Equal(0, PlayerPrefs.GetInt("selectedPlayer"));
		Assert.Equal(0, PlayerPrefs.GetInt("BestScore"));
	}
}
