/*
 * Runs the game through cutscenes and the world unlock offer. The tests check which panels show
 * and when, where each cutscene's end or skip leads, what analytics lines are printed, and what a
 * paid unlock changes in the game data and the save. Each test builds its own Game over a fresh
 * save folder. Progress is written straight into the game data before the button press that loads
 * the scene reading it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CutsceneTests
{
	/// <summary>
	/// Collects as many targets as the level's controller asks for by raising the collect event
	/// directly, with no player movement. The 0.6 s wait lets the win play out before the caller
	/// checks the scene.
	/// </summary>
	static void WinLevel(Game game, int world, int level)
	{
		game.Play(world, level);
		int targets = game.Find("BounceGameController").GetComponent<BounceGameController>().targetAmt;
		for (int i = 0; i < targets; i++) EventsManager.BounceCollectTarget();
		game.Wait(0.6f);
	}

	/// <summary>
	/// From level select, the next-world arrow to a world not bought, then skip to the offer.
	/// </summary>
	static void OpenOffer(Game game)
	{
		// With level 0 unlocked, start goes to level select instead of the intro. Completing level
		// 30, the last of the 30 level select buttons, brings up the offer for the next world.
		game.Data.unlockedLevels.Add(0);
		game.Data.completedLevels.Add(30);
		game.Press("buttonStart");
		// A tap at this world point starts a cutscene, and skip then leaves it for the offer
		// dialog.
		game.Tap(100, -64);
		game.Press("skip");
		Assert.True(game.Find("dialogBox").active);
		Assert.Equal(Game.Say("unlockNotification"), Game.Text(game.Child("dialogBox", "TextMesh")));
		game.Press("dialogButtonYes");
		// While the purchase is pending there is no okay button. The 0.2 s wait lets the result
		// arrive and replace the processing text.
		Assert.Equal(Game.Say("unlockProcessing"), Game.Text(game.Child("transactionBox", "TextMesh")));
		Assert.Null(game.Find("dialogButtonOkay"));
		game.Wait(0.2f);
	}

	[Fact]
	public void CutscenesShowPanelsOnTimeAndRouteOnTheirEnd()
	{
		Game game = new Game();
		game.Press("buttonStart");
		// Panels are clones that all share one name, so they are told apart by the sprite each one
		// shows.
		System.Func<string, bool> shows = sprite => game.All("cutscenePanel(Clone)").Any(p => Game.Sprite(p) == sprite);
		// The intro's first panel is not up at once but is there after 0.3 s.
		Assert.False(shows("cutscene_1_1_eat2"));
		game.Wait(0.3f);
		Assert.True(shows("cutscene_1_1_eat2"));

		// A fixed series of touches at screen x 700 and 100 which, as the asserts below show, ends
		// in cutscene 12.
		game.Play(1, 30);
		game.Touch(700, 1.7f);
		game.Wait(0.2f);
		game.Touch(100, 1.9f);
		game.Touch(700, 1f);
		game.Wait(0.2f);
		game.Touch(100, 0.2f);
		game.Wait(0.6f);
		Assert.Equal("Cutscene", game.Scene);
		Assert.Equal(12, game.Data.cutsceneId);
		// Cutscene 12 is still running 11.3 s later and has moved on to 13 by 11.6 s. Its natural
		// end prints Cutscene Finished.
		game.Wait(11.3f);
		Assert.Equal(12, game.Data.cutsceneId);
		game.Wait(0.3f);
		Assert.Equal(13, game.Data.cutsceneId);
		Assert.Contains("[analytics] event \"Cutscene Finished\"", game.Printed);
		// Skipping 13 prints its own event and opens a dialog, and answering no returns to level
		// select.
		game.Press("skip");
		Assert.Contains("[analytics] event \"Cutscene is Skipped\"", game.Printed);
		Assert.True(game.Find("dialogBox").active);
		game.Press("dialogButtonNo");
		Assert.Equal("LevelSelect", game.Scene);

		// Cutscene 32 ends on its own after 10.1 s and goes back to level select.
		WinLevel(game, 3, 90);
		Assert.Equal("Cutscene", game.Scene);
		Assert.Equal(32, game.Data.cutsceneId);
		game.Wait(10.1f);
		Assert.Equal("LevelSelect", game.Scene);
	}

	[Fact]
	public void UnlockOfferFailsUnpaidAndSucceedsOnlyWithARecordedPurchase()
	{
		Game game = new Game();
		OpenOffer(game);
		// With no purchase recorded the offer fails. Okay returns to the splash screen, only world
		// 1 stays unlocked, and nothing is reported as bought.
		Assert.Equal(Game.Say("unlockFailed"), Game.Text(game.Child("transactionBox", "TextMesh")));
		game.Press("dialogButtonOkay");
		Assert.Equal("SplashScreen", game.Scene);
		Assert.Equal(new[] { 1 }, game.Data.unlockedWorlds);
		Assert.DoesNotContain("Bus Pass is Bought", game.Printed);

		GoogleIAB.recordTestPurchase(Game.WorldPack);
		OpenOffer(game);
		Assert.Equal(Game.Say("unlockSuccess"), Game.Text(game.Child("transactionBox", "TextMesh")));
		Assert.Contains("[analytics] event \"Bus Pass is Bought\"", game.Printed);
		Assert.Equal(new[] { 1, 2, 3 }, game.Data.unlockedWorlds);
		// Unlocked worlds are saved as well as held in the game data.
		Assert.Equal(new[] { 1, 2, 3 }, ES2.LoadList<int>("unlockedWorlds"));
		// After success, okay plays cutscene 14. Skip moves to 21 and sets world 2, and a second
		// skip starts gameplay at level 31.
		game.Press("dialogButtonOkay");
		Assert.Equal(14, game.Data.cutsceneId);
		game.Press("skip");
		Assert.Equal(21, game.Data.cutsceneId);
		Assert.Equal(2, game.Data.currentWorld);
		game.Press("skip");
		Assert.Equal("Gameplay", game.Scene);
		Assert.Equal("31", Game.Text(game.Find("uiLevel")));

		// Marking level 60 won makes a restart show world 2's logo, where a tap replays cutscene
		// 21. One world further shows world 3's logo and cutscene 31, with current level 61.
		game.Data.completedLevels.Add(60);
		game.QuitAndStart();
		Assert.Equal("level_logo_2", Game.Sprite(game.Find("worldLogo")));
		game.Wait(0.6f);
		game.Tap(-108, -24);
		Assert.Equal(21, game.Data.cutsceneId);
		game.Press("skip");
		game.QuitAndStart();
		game.Tap(100, -64);
		Assert.Equal("level_logo_3", Game.Sprite(game.Find("worldLogo")));
		game.Wait(0.6f);
		game.Tap(-108, -24);
		Assert.Equal(31, game.Data.cutsceneId);
		Assert.Equal(61, game.Data.currentLevel);
	}
}
