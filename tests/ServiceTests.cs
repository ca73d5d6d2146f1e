using System.Text;
using UnityEngine;
using Xunit;

public class ServiceTests
{
	[Fact]
	public void AnalyticsTimesEachSceneAndClosesTheSessionWhilePausedOrQuit()
	{
		Game game = new Game();
		game.Press("buttonShop");
		string printed = game.Printed;
		// Each scene's timed event is ended before the next scene's begins.
		int splash = printed.IndexOf("[analytics] event \"Scene: Splash Screen\" timed");
		int splashEnd = printed.IndexOf("[analytics] end \"Scene: Splash Screen\"");
		int shop = printed.IndexOf("[analytics] event \"Scene: Shop\" timed");
		Assert.True(0 <= splash && splash < splashEnd && splashEnd < shop);
		game.Press("back");
		Assert.Contains("[analytics] end \"Scene: Shop\"", game.Printed);

		// Pausing ends the session and resuming starts a new one with the key. A second resume
		// without a pause starts none.
		Engine.Pause(true);
		Assert.EndsWith("[analytics] end session\n", game.Printed.Replace("\r", ""));
		Engine.Pause(false);
		Assert.EndsWith("[analytics] start session YOUR_FLURRY_ANDROID_API_KEY\n", game.Printed.Replace("\r", ""));
		// Split gives one more part than there are matches, the same on both sides, so equal
		// lengths mean no new session.
		int sessions = game.Printed.Split("start session").Length;
		Engine.Pause(false);
		Assert.Equal(sessions, game.Printed.Split("start session").Length);

		game.Press("buttonStart");
		game.Press("skip");
		Vector3 at = game.Find("BouncePlayer(Clone)").transform.position;
		// While paused, the player does not move.
		Engine.Pause(true);
		game.Wait(2f);
		Assert.Equal(at, game.Find("BouncePlayer(Clone)").transform.position);
		Engine.Pause(false);
		// Quitting ends the timed event of the current scene.
		Application.Quit();
		Assert.EndsWith("[analytics] end \"Scene: Gameplay\"\n", game.Printed.Replace("\r", ""));
	}

	[Fact]
	public void MenuMusicKeepsPlayingUntilACutsceneAndGameplayPlaysItsWorld()
	{
		Game game = new Game();
		Assert.True(AudioController.IsPlaying("Music_Menu"));
		game.Press("buttonShop");
		game.Press("back");
		Assert.True(AudioController.IsPlaying("Music_Menu"));
		// Menu music starts once, and returning from the shop does not restart it.
		Assert.Equal(1, game.Printed.Split("[audio] music Music_Menu").Length - 1);
		game.Press("buttonStart");
		// It stops when the cutscene starts, and level 1 plays world 1's track.
		Assert.False(AudioController.IsPlaying("Music_Menu"));
		game.Press("skip");
		Assert.True(AudioController.IsPlaying("Music_Gameplay1"));
	}

	[Fact]
	public void LocalizationGivesTextsByKeyAndLabelsFollowTheSelectedLanguage()
	{
		Game game = new Game();
		Localization loc = Localization.instance;
		Assert.Equal("English", loc.currentLanguage);
		// Get returns the text as stored, backslash-n included. A missing key gives the key
		// itself.
		Assert.Equal("Thank you!\\nWorlds 2 and 3 are unlocked.", loc.Get("unlockSuccess"));
		Assert.Equal("noSuchKey", loc.Get("noSuchKey"));

		TextAsset other = new TextAsset();
		other.name = "Other";
		other.bytes = Encoding.UTF8.GetBytes("unlockSuccess = Done!\\nBoth worlds open.\n");
		loc.languages = new TextAsset[] { loc.languages[0], other };
		tk2dFontData[] fonts = { new tk2dFontData(), new tk2dFontData() };
		loc.fonts = fonts;
		GameObject label = new GameObject("label");
		label.transform.localPosition = new Vector3(5f, 5f, 0f);
		label.transform.localScale = new Vector3(2f, 2f, 1f);
		LanguageCustomizer customizer = label.AddComponent<LanguageCustomizer>();
		customizer.key = "unlockSuccess";
		Engine.Frame();
		tk2dTextMesh text = label.GetComponent<tk2dTextMesh>();
		// The label turns backslash-n into a newline and takes the font at the language's index.
		Assert.Equal("Thank you!\nWorlds 2 and 3 are unlocked.", text.shownText);
		Assert.Same(fonts[0], text.font);

		loc.currentLanguage = "Other";
		// With no size set for the second language, the scale stays as it was.
		Assert.Equal(new Vector3(2f, 2f, 1f), label.transform.localScale);
		loc.currentLanguage = "English";
		customizer.fontSizes[1] = new Vector3(3f, 3f, 1f);
		customizer.relativePositions[1] = new Vector3(0f, -10f, 0f);
		loc.currentLanguage = "Other";
		Assert.Equal("Done!\nBoth worlds open.", text.shownText);
		Assert.Same(fonts[1], text.font);
		Assert.Equal(new Vector3(3f, 3f, 1f), label.transform.localScale);
		// The relative position adds to the starting one: (5, 5) plus (0, -10) gives (5, -5).
		// Switching back restores scale and position rather than adding again.
		Assert.Equal(new Vector3(5f, -5f, 0f), label.transform.localPosition);

		loc.currentLanguage = "English";
		Assert.Equal("Thank you!\nWorlds 2 and 3 are unlocked.", text.shownText);
		Assert.Same(fonts[0], text.font);
		Assert.Equal(new Vector3(2f, 2f, 1f), label.transform.localScale);
		Assert.Equal(new Vector3(5f, 5f, 0f), label.transform.localPosition);
	}
}
