/*
 * Checks the first screens of a run: the persistent objects, reloading a save in a second Game
 * over the same folder, where the start button leads, and the music and sound toggles. Persistent
 * objects must stay single across scene loads, which is checked again after a round trip through
 * the shop.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void SplashScreenKeepsOneCopyOfEachPersistentObjectAndLoadsTheSavedRun()
	{
		Game first = new Game();
		// Each of these clones must exist exactly once after the first load and after returning to
		// the splash screen.
		string[] persistent = { "Game Data(Clone)", "InAppManager(Clone)", "Localization(Clone)", "SocialController(Clone)" };
		Assert.Equal("SplashScreen", first.Scene);
		Assert.All(persistent, name => Assert.Single(first.All(name)));
		first.Press("buttonShop");
		first.Press("back");
		Assert.Equal("SplashScreen", first.Scene);
		Assert.All(persistent, name => Assert.Single(first.All(name)));
		// Share level 2 and music off are saved here and read back by the second run. It mutes
		// music, keeps sound at 1, and shows menu animal 2 but not 3.
		first.Data.shareLevel = 2;
		first.Press("buttonMusic");

		Game second = new Game(first.folder);
		Assert.Equal(2, second.Data.shareLevel);
		Assert.False(second.Data.optionMusicIsOn);
		Assert.Equal(0f, AudioController.GetCategoryVolume("Music"));
		Assert.Equal(1f, AudioController.GetCategoryVolume("Sound"));
		Assert.True(second.Child("SplashScreenController", "menuAnimal2").active);
		Assert.False(second.Child("SplashScreenController", "menuAnimal3").active);
	}

	[Fact]
	public void StartButtonPlaysTheIntroOnFirstRunThenGoesToLevelSelect()
	{
		Game game = new Game();
		game.Press("buttonStart");
		// The first start plays intro 11, which ends on its own within 16 s in level 1. After
		// that, start goes to level select, and the shop and credits buttons load their scenes.
		Assert.Equal("Cutscene", game.Scene);
		Assert.Equal(11, game.Data.cutsceneId);
		game.Wait(16f);
		Assert.Equal("Gameplay", game.Scene);
		Assert.Equal("1", Game.Text(game.Find("uiLevel")));

		game.QuitAndStart();
		Assert.Equal("LevelSelect", game.Scene);
		game.Press("back");
		game.Press("buttonShop");
		Assert.Equal("Shop", game.Scene);
		game.Press("back");
		game.Press("buttonCredits");
		Assert.Equal("Credits", game.Scene);
	}

	[Fact]
	public void MusicAndSoundTogglesFlipVolumeSpriteAndSavedOption()
	{
		Game game = new Game();
		GameObject music = game.Find("buttonMusic"), sound = game.Find("buttonSound");
		// Each press flips the category volume, the button sprite and the saved option together.
		game.Press("buttonMusic");
		Assert.Equal(0f, AudioController.GetCategoryVolume("Music"));
		Assert.Equal("button_music_off", Game.Sprite(music));
		Assert.False(ES2.Load<bool>("music"));
		game.Press("buttonMusic");
		Assert.Equal(1f, AudioController.GetCategoryVolume("Music"));
		Assert.Equal("button_music", Game.Sprite(music));
		Assert.True(ES2.Load<bool>("music"));
		game.Press("buttonSound");
		Assert.Equal(0f, AudioController.GetCategoryVolume("Sound"));
		Assert.Equal("button_sound_off", Game.Sprite(sound));
		Assert.False(ES2.Load<bool>("sound"));
	}
}
