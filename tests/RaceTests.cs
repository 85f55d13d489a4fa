/*
 * Checks that a drift adds to the car's score only after the countdown, that a pause moves the
 * score into the total and the best score, and that hitting the obstacle drops the score.
 */
using UnityEngine;
using Xunit;

public class RaceTests : Scene
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test begins from a freshly started level.
	/// </summary>
	public RaceTests()
	{
		Host.Start("Level-01");
	}

	static CarSound Score()
	{
		return Object("Player1").GetComponent<CarSound>();
	}

	[Fact]
	public void AfterTheCountdownADriftBanksItsScoreIntoTheTotalAndBestScore()
	{
		Host.Run("hold up 3");
		// Three seconds of throttle during the countdown leave the car at z 0, while the countdown
		// label still shows 2.
		Assert.Equal(0f, Object("Player1").transform.position.z);
		Assert.Contains(GUI.drawn, control => control.kind == "Label" && control.text == "2");
		Host.Run("wait 3.1");
		Host.Run("hold up+left 2");
		int drifted = Score().score;
		Assert.True(drifted > 0);
		Assert.Equal(0, Score().total_Score);
		// After a second without a drift, the score is moved into the total and into BestScore,
		// which was 0 in this test's fresh prefs file.
		Host.Run("wait 1");
		Assert.Equal(0, Score().score);
		Assert.Equal(drifted, Score().total_Score);
		Assert.Equal(drifted, PlayerPrefs.GetInt("BestScore"));
		Assert.Contains(GUI.drawn, control => control.kind == "Box" && control.text == drifted.ToString());
	}

	[Fact]
	public void TouchingTheObstacleLosesTheCurrentDriftsScore()
	{
		Host.Run("wait 6.1");
		Host.Run("hold up 2");
		Host.Run("hold up+left 0.3");
		Assert.True(Score().score > 0);
		Assert.Contains("Obstacle", Printed(() => Host.Run("hold up+left 0.3")));
		Assert.Equal(0, Score().score);
		Host.Run("wait 3");
		Assert.Equal(0, Score().total_Score);
		Assert.Equal(0, PlayerPrefs.GetInt("BestScore"));
	}
}
