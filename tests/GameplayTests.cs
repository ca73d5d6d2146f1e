/*
 * Plays levels through the real scenes and checks target counters, deaths, moving, frozen and
 * disappearing platforms, portals, world backgrounds and pause. Some tests reach level 1 by
 * skipping the intro, others load a level directly with Game.Play. Touches are held at a screen x
 * for set seconds and then time runs on with Wait, so the results depend on these exact durations.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests
{
	/// <summary>
	/// On a fresh run the start button plays the intro, and skipping it lands on gameplay at level
	/// 1.
	/// </summary>
	static Game LevelOne()
	{
		Game game = new Game();
		game.Press("buttonStart");
		game.Press("skip");
		Assert.Equal("Gameplay", game.Scene);
		return game;
	}

	/// <summary>
	/// The counter text reads collected over total, for example "1/2".
	/// </summary>
	static string Counter(Game game) { return Game.Text(game.Find("uiTarget")); }

	[Fact]
	public void CollectingBothTargetsCompletesTheLevelAndBuildsTheNext()
	{
		Game game = LevelOne();
		Assert.Equal("0/2", Counter(game));
		// Holding at x 700 for 0.6 s and letting 1.5 s pass collects one of the two targets. The
		// hold at x 100 then collects the other.
		game.Touch(700, 0.6f);
		game.Wait(1.5f);
		Assert.Equal("1/2", Counter(game));
		game.Touch(100, 1.4f);
		game.Wait(2f);
		// Winning records level 1 as completed, unlocks level 2 and saves the completed list. It
		// then builds level 2 in the same scene, with the counter back at 0/2 and its target at
		// (90, -40).
		Assert.Contains(1, game.Data.completedLevels);
		Assert.Contains(2, game.Data.unlockedLevels);
		Assert.Contains(1, ES2.LoadList<int>("completedLevels"));
		Assert.Equal("2", Game.Text(game.Find("uiLevel")));
		Assert.Equal("0/2", Counter(game));
		Assert.Equal(new Vector3(90, -40, 0), game.Find("BounceTarget(Clone)").transform.position);
	}

	[Fact]
	public void DeathsRebuildTheLevelAndAreSentWhenItIsWon()
	{
		Game game = LevelOne();
		// A 2.5 s hold leads to a death. The level is rebuilt with the counter reset, exactly one
		// player clone at x 0, and one death counted.
		game.Touch(700, 2.5f);
		game.Wait(2.5f);
		Assert.Equal("0/2", Counter(game));
		Assert.Single(game.All("BouncePlayer(Clone)"));
		Assert.Equal(0f, game.Find("BouncePlayer(Clone)").transform.position.x);
		Assert.Equal(1, game.Find("BounceGameController").GetComponent<BounceGameController>().deathCounter);

		// The same touches as in the first test win level 1, and the death count is sent with the
		// level in its analytics event.
		game.Touch(700, 0.6f);
		game.Wait(1.5f);
		game.Touch(100, 1.4f);
		game.Wait(2f);
		Assert.Contains("[analytics] event \"Death Count\" {Death at Level 1 = 1}", game.Printed);

		// On level 2 a death plays its sound and the counter reads 1 again, so deaths are counted
		// per level.
		game.Touch(700, 0.6f);
		game.Wait(2.5f);
		Assert.Contains("Sound_Death", game.Printed);
		Assert.Equal(1, game.Find("BounceGameController").GetComponent<BounceGameController>().deathCounter);
		Assert.Equal("2", Game.Text(game.Find("uiLevel")));
	}

	[Fact]
	public void MovingPlatformsTurnAndFreezeForFiveSeconds()
	{
		Game game = new Game();
		// After 0.5 s the horizontal platform of world 1, level 11 heads left (directionX -1) at
		// an x below 60.
		game.Play(1, 11);
		BounceItemController platform = game.Find("BouncePlatformHorizontalCenter_1(Clone)").GetComponent<BounceItemController>();
		game.Wait(0.5f);
		Assert.Equal(-1, platform.directionX);
		Assert.True(platform.transform.position.x < 60f);

		// Space held for one frame freezes the platform. It is still frozen and in place after 4.5
		// s, and moving again after 5.5 s.
		Input.SetKey(KeyCode.Space, true);
		Engine.Frame();
		Input.SetKey(KeyCode.Space, false);
		float x = platform.transform.position.x;
		game.Wait(4.5f);
		Assert.True(platform.isFrozen);
		Assert.Equal(x, platform.transform.position.x);
		game.Wait(1f);
		Assert.False(platform.isFrozen);
		Assert.NotEqual(x, platform.transform.position.x);
	}

	[Fact]
	public void DisappearingPlatformsPortalsAndBackgroundFollowTheWorld()
	{
		Game game = new Game();
		// The platform loses its collider and plays clip 2_1 by 2.2 s. By 4.4 s it is solid again
		// and plays clip 2_2.
		game.Play(2, 33);
		Assert.Equal("bg_2_1", Game.Sprite(game.Find("gameplayBackground(Clone)")));
		GameObject platform = game.Find("BouncePlatformDisappear_2(Clone)");
		game.Wait(2.2f);
		Assert.False(platform.collider.enabled);
		Assert.Equal("platform_disappear_2_1", platform.transform.Find("Sprite").GetComponent<tk2dAnimatedSprite>().clipName);
		game.Wait(2.2f);
		Assert.True(platform.collider.enabled);
		Assert.Equal("platform_disappear_2_2", platform.transform.Find("Sprite").GetComponent<tk2dAnimatedSprite>().clipName);

		game.Play(3, 61);
		Assert.Equal("bg_3_1", Game.Sprite(game.Find("gameplayBackground(Clone)")));
		GameObject player = game.Find("BouncePlayer(Clone)");
		// With the player placed on PortalA, 0.05 s is enough to play the portal sound and put it
		// within 5 units of PortalB.
		player.transform.position = game.Find("PortalA").transform.position;
		game.Wait(0.05f);
		Assert.Contains("Sound_Portal", game.Printed);
		Assert.True(Vector3.Distance(player.transform.position, game.Find("PortalB").transform.position) < 5f);
	}

	[Fact]
	public void PauseStopsTimeAndQuitSavesAndReports()
	{
		Game game = LevelOne();
		// Pause sets timeScale to 0, so a second of Wait leaves the player where it was. Resume
		// restores 1, removes the menu, and the player moves again.
		game.Press("pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(game.Find("uiPauseMenu").active);
		Vector3 stopped = game.Find("BouncePlayer(Clone)").transform.position;
		game.Wait(1f);
		Assert.Equal(stopped, game.Find("BouncePlayer(Clone)").transform.position);
		game.Press("resume");
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(game.Find("uiPauseMenu"));
		game.Wait(0.2f);
		Assert.NotEqual(stopped, game.Find("BouncePlayer(Clone)").transform.position);

		// Quitting from pause restores timeScale to 1, returns to the splash screen, saves level 1
		// as last played and reports it.
		game.Press("pause");
		game.Press("quit");
		Assert.Equal("SplashScreen", game.Scene);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1, ES2.Load<int>("lastPlayedLevel"));
		Assert.Contains("[analytics] event \"Quit at Level\" {Quit at Level = 1}", game.Printed);
	}
}
