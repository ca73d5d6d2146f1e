/*
 * Checks the splash screen's crate rewards and skin button, the share flow, and the level select
 * grid, each in a fresh run. Progress is set in the game data and then buttons are pressed. Crates
 * and menu animals are found as children of the splash controller whether active or not, because
 * their active flag is what the tests read.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void CratesGiveSkinsAndTheSkinButtonCyclesOwnedOnes()
	{
		Game game = new Game();
		// The crate is hidden until a level is completed. The trip to the shop and back reloads
		// the splash screen so it reads the new progress.
		Assert.False(game.Child("SplashScreenController", "buttonCrate1").active);
		game.Data.completedLevels.Add(1);
		game.Press("buttonShop");
		game.Press("back");
		Assert.True(game.Child("SplashScreenController", "buttonCrate1").active);

		// Crate 2 adds reward 2, puts on skin 2, opens the social dialog and hides itself. A
		// second later the menu panda shows a skin 2 sprite.
		game.Press("buttonCrate2");
		Assert.Equal(new[] { 2 }, game.Data.socialRewards);
		Assert.Equal(2, game.Data.currentSkin);
		Assert.True(game.Child("SplashScreenController", "socialDialogBox").active);
		Assert.False(game.Child("SplashScreenController", "buttonCrate2").active);
		game.Wait(1f);
		Assert.Matches("^panda_[134]_2$", Game.Sprite(game.Find("menuPanda(Clone)").transform.Find("Sprite").gameObject));
		game.Press("no");
		// Crate 1 with yes prints the page it opens and switches to skin 1.
		game.Press("buttonCrate1");
		game.Press("yes");
		Assert.Contains("[open] http://www.facebook.com/Fentazagames", game.Printed);
		Assert.Equal(1, game.Data.currentSkin);

		// Starting from skin 1, the button goes to 2, wraps to 0, then returns to 1. The last skin
		// picked is saved.
		int[] skins = new int[3];
		for (int i = 0; i < 3; i++)
		{
			game.Press("buttonSkin");
			skins[i] = game.Data.currentSkin;
		}
		Assert.Equal(new[] { 2, 0, 1 }, skins);
		Assert.Equal(1, ES2.Load<int>("currentSkin"));
	}

	[Fact]
	public void ShareRaisesShareLevelOnlyWhenThePostGoesThrough()
	{
		Game game = new Game();
		// A post that goes through raises share level to 1, saves it, shows the result text and
		// the first menu animal.
		game.Press("buttonShare");
		game.Press("Facebook");
		Assert.Equal(Game.Say("shareFacebookSuccess"), Game.Text(game.Child("shareResultBox", "TextMesh")));
		Assert.Equal(1, game.Data.shareLevel);
		Assert.Equal(1, ES2.Load<int>("shareLevel"));
		Assert.True(game.Child("SplashScreenController", "menuAnimal1").active);
		game.Press("buttonOkay");

		// Refused posts show the failure text and leave share level at 1 and the second animal
		// hidden.
		SocialPlugin.refusePosts = true;
		game.Press("buttonShare");
		game.Press("Twitter");
		Assert.Equal(Game.Say("shareTwitterFailed"), Game.Text(game.Child("shareResultBox", "TextMesh")));
		Assert.Equal(1, game.Data.shareLevel);
		Assert.False(game.Child("SplashScreenController", "menuAnimal2").active);
	}

	[Fact]
	public void LevelSelectShowsProgressAndOpensUnlockedLevelsOnly()
	{
		Game game = new Game();
		// With level 0 unlocked, start opens level select. The completed levels 0, 1, 2 and 30 set
		// the button states checked below.
		game.Data.unlockedLevels.Add(0);
		game.Data.completedLevels.AddRange(new[] { 0, 1, 2, 30 });
		game.Press("buttonStart");
		Assert.Equal("LevelSelect", game.Scene);
		LevelSelectLevelButton[] buttons = game.All("buttonLevelSelect(Clone)").Select(b => b.GetComponent<LevelSelectLevelButton>()).ToArray();
		// There is one button for each of levels 1 to 30. Level 1 shows its tick and no padlock,
		// level 3 shows its number, and level 4 a padlock with no number.
		Assert.Equal(Enumerable.Range(1, 30), buttons.Select(b => b.levelNum).OrderBy(n => n));
		System.Func<int, string, bool> shows = (level, part) => buttons.Single(b => b.levelNum == level).transform.Find(part).gameObject.active;
		Assert.True(shows(1, "Completed") && !shows(1, "Padlock"));
		Assert.True(!shows(3, "Completed") && shows(3, "TextMesh") && !shows(3, "Padlock"));
		Assert.True(shows(4, "Padlock") && !shows(4, "TextMesh"));

		// Once the grid settles, the first tap stays on level select, while the tap on level 2's
		// button starts gameplay at level 2.
		game.Wait(0.6f);
		game.Tap(-60, 0);
		Assert.Equal("LevelSelect", game.Scene);
		game.Tap(-84, -12);
		Assert.Equal("Gameplay", game.Scene);
		Assert.Equal("2", Game.Text(game.Find("uiLevel")));

		// After a restart, level 1's button plays intro 11, and the next-world arrow plays
		// cutscene 13.
		game.QuitAndStart();
		game.Wait(0.6f);
		game.Tap(-108, -24);
		Assert.Equal("Cutscene", game.Scene);
		Assert.Equal(11, game.Data.cutsceneId);

		game.Press("skip");
		game.QuitAndStart();
		game.Tap(100, -64);
		Assert.Equal("Cutscene", game.Scene);
		Assert.Equal(13, game.Data.cutsceneId);
	}
}
