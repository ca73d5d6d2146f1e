// The host's part of the start: builds each scene's objects and the placeholder prefabs in code, as
// Unity would load them from the scene and prefab files. Art is blank.
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Register must run after Engine.Reset and before Engine.Begin. Each AddPrefab builds its prefab
/// at once, while the scene builders below run only when Engine loads that scene.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Registers the six scenes and the prefabs the scripts load. controlType is the Game Data
	/// prefab's inspector value: 0 touch, 1 tilt.
	/// </summary>
	public static void Register(int controlType)
	{
		// These four prefabs are built once, and every scene's Essentials gets this same array as
		// objectsToLoad through Common.
		GameObject[] persistent = {
			Engine.AddPrefab("Essentials/Game Data", () => GameDataPrefab(controlType)),
			Engine.AddPrefab("Essentials/InAppManager", InAppManagerPrefab),
			Engine.AddPrefab("Essentials/Localization", LocalizationPrefab),
			Engine.AddPrefab("Essentials/SocialController", () => Persistent<SocialController>("SocialController")),
		};
		// A builder runs inside Engine.Load, which collects everything it creates and makes those
		// objects live and awakens them only once the whole scene is built.
		Engine.AddScene("SplashScreen", () => { Common(persistent); SplashScreen(); });
		Engine.AddScene("LevelSelect", () => { Common(persistent); LevelSelect(); });
		Engine.AddScene("Gameplay", () => { Common(persistent); Gameplay(); });
		Engine.AddScene("Cutscene", () => { Common(persistent); Cutscene(); });
		Engine.AddScene("Shop", () => { Common(persistent); Shop(); });
		Engine.AddScene("Credits", () => Common(persistent));

		// Registered paths match without regard to case; any other path Resources.Load asks for
		// goes to Item through prefabMaker.
		Engine.AddPrefab("Menu/menuPlatform", MenuPlatform);
		Engine.AddPrefab("Menu/menuPanda", MenuPanda);
		Engine.AddPrefab("Menu/buttonLevelSelect", LevelButton);
		Engine.AddPrefab("Menu/buttonChangeWorldPrev", () => WorldArrow("buttonChangeWorldPrev", -1));
		Engine.AddPrefab("Menu/buttonChangeWorldNext", () => WorldArrow("buttonChangeWorldNext", 1));
		Engine.AddPrefab("Bounce/gameplayBackground", () => { GameObject g = Sprite("gameplayBackground", null, 0, 0); g.AddComponent<BounceBackgroundController>(); return g; });
		Engine.AddPrefab("Bounce/BouncePlayer", Player);
		Engine.AddPrefab("Bounce/BounceTarget", () => Target("BounceTarget"));
		Engine.AddPrefab("Bounce/BounceTargetTutorial", () => Target("BounceTargetTutorial"));
		Engine.AddPrefab("Bounce/DeathPoop", () => Cleared(Sprite("DeathPoop", null, 0, 0)));
		Engine.AddPrefab("Cutscene/cutscenePanel", () => Sprite("cutscenePanel", null, 0, 0));
		Engine.AddPrefab("Cutscene/cutsceneAnimatedPanel", () => { GameObject g = Obj("cutsceneAnimatedPanel", null, 0, 0); g.AddComponent<tk2dAnimatedSprite>(); return g; });
		// Item expects "Bounce/" followed by a name, a '_' and a world number after the last '_'.
		Engine.prefabMaker = Item;
	}

	static GameObject Obj(string name, GameObject parent, float x, float y)
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.parent = parent.transform;
		g.transform.localPosition = new Vector3(x, y, 0f);
		return g;
	}

	static GameObject Sprite(string name, GameObject parent, float x, float y)
	{
		GameObject g = Obj(name, parent, x, y);
		g.AddComponent<tk2dSprite>();
		return g;
	}

	static GameObject Text(string name, GameObject parent, float x, float y)
	{
		GameObject g = Obj(name, parent, x, y);
		g.AddComponent<tk2dTextMesh>();
		return g;
	}

	static Collider Box(GameObject g, float width, float height)
	{
		Collider c = g.AddComponent<Collider>();
		// A depth of 10 spans z -5 to 5, so boxes at z 0 always overlap in z and only x and y
		// decide a trigger, and a ray from the camera at z -10 meets their front.
		c.size = new Vector3(width, height, 10f);
		return c;
	}

	/// <summary>
	/// A button sending "OnButton" + message to the target.
	/// </summary>
	static GameObject Button(string name, GameObject parent, GameObject target, string message, float x, float y)
	{
		GameObject g = Sprite(name, parent, x, y);
		tk2dButton b = g.AddComponent<tk2dButton>();
		b.targetObject = target;
		// The message "Crate1", for example, becomes "OnButtonCrate1".
		b.messageName = "OnButton" + message;
		return g;
	}

	static void Common(GameObject[] persistent)
	{
		// Common runs first in each scene builder, so these objects exist before the scene's own.
		// Engine.Load destroys root objects not marked keep, so they are made anew on every load.
		new GameObject("Essentials").AddComponent<Essentials>().objectsToLoad = persistent;
		GameObject camera = Obj("Main Camera", null, 0, 0);
		camera.tag = "MainCamera";
		camera.transform.localPosition = new Vector3(0f, 0f, -10f);
		camera.AddComponent<Camera>();
		camera.AddComponent<CameraAdjust>();
		new GameObject("AudioManager").AddComponent<AudioManager>();
		new GameObject("AnalyticsController").AddComponent<AnalyticsController>();
	}

	static GameObject GameDataPrefab(int controlType)
	{
		GameObject g = new GameObject("Game Data");
		g.tag = "Game Data";
		GameData data = g.AddComponent<GameData>();
		// A new game begins at world 1, level 1, with world 1 in unlockedWorlds and music and
		// sound on.
		data.currentWorld = 1;
		data.currentLevel = 1;
		data.unlockedWorlds.Add(1);
		data.optionMusicIsOn = true;
		data.optionSoundIsOn = true;
		data.optionControlType = controlType;
		// UnlockData finds GameData with GetComponent, so both must sit on this object.
		g.AddComponent<UnlockData>();
		return g;
	}

	static GameObject InAppManagerPrefab()
	{
		GameObject g = Persistent<InAppManager>("InAppManager");
		g.AddComponent<InAppManagerSingleton>();
		return g;
	}

	static GameObject LocalizationPrefab()
	{
		GameObject g = new GameObject("Localization");
		Localization loc = g.AddComponent<Localization>();
		TextAsset english = new TextAsset();
		english.name = "English";
		// Languages/English.txt must exist beside the program; otherwise ReadAllBytes throws
		// during Register, before any scene loads.
		english.bytes = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Languages", "English.txt"));
		// Localization.Awake selects languages[0], so English is in use; fonts needs one entry for
		// each language index.
		loc.languages = new TextAsset[] { english };
		loc.fonts = new tk2dFontData[] { new tk2dFontData() };
		return g;
	}

	static GameObject Persistent<T>(string name) where T : Component
	{
		GameObject g = new GameObject(name);
		g.AddComponent<T>();
		return g;
	}

	static void SplashScreen()
	{
		GameObject root = Obj("SplashScreenController", null, 0, 0);
		root.AddComponent<SplashScreenController>();
		Sprite("Background", root, 0, 0);
		// -120 + 30 * i places crates 1 to 3 at x -90, -60 and -30.
		for (int i = 1; i <= 3; i++) Button("buttonCrate" + i, root, root, "Crate" + i, -120 + 30 * i, -40);
		Button("buttonSkin", root, root, "Skin", -60, 60);
		Button("buttonShare", root, root, "Share", -30, 60);
		Button("buttonQuit", root, root, "Quit", 130, 70);
		Button("buttonMusic", root, root, "Music", 90, 70);
		Button("buttonSound", root, root, "Sound", 110, 70);
		Button("buttonStart", root, root, "Start", 0, 0);
		Button("buttonShop", root, root, "Shop", 0, -20);
		Button("buttonCredits", root, root, "Credits", 0, -40);
		GameObject social = Obj("socialDialogBox", root, 0, 0);
		// Dialog buttons are children of their box but send to root, so the screen's controller
		// handles every button.
		Button("yes", social, root, "SocialYes", -20, -20);
		Button("no", social, root, "SocialNo", 20, -20);
		GameObject share = Obj("shareDialogBox", root, 0, 0);
		Button("Facebook", share, root, "ShareFacebook", -30, -20);
		Button("Twitter", share, root, "ShareTwitter", 0, -20);
		// The social box and the share box each hold a button named "no"; the two differ only in
		// the message they send.
		Button("no", share, root, "ShareNo", 30, -20);
		GameObject result = Obj("shareResultBox", root, 0, 0);
		Text("TextMesh", result, 0, 10);
		Button("buttonOkay", result, root, "Okay", 0, -20);
		for (int i = 1; i <= 4; i++)
		{
			GameObject animal = Sprite("menuAnimal" + i, root, -150, -60 + 10 * i);
			// Animals 1 to 4 stand at y -50, -40, -30 and -20 and get durations 12, 14, 16 and 18.
			animal.AddComponent<MenuAnimalController>().animationDuration = 10f + 2f * i;
		}
	}

	static void LevelSelect()
	{
		GameObject root = Obj("LevelSelectController", null, 0, 0);
		root.AddComponent<LevelSelectController>();
		Sprite("Background", root, 0, 0);
		Button("buttonMusic", root, root, "Music", 90, 70);
		Button("buttonSound", root, root, "Sound", 110, 70);
		Sprite("worldLogo", root, 0, 60);
		Button("shop", root, root, "Shop", -110, 70);
		Button("credits", root, root, "Credits", -90, 70);
		Button("back", root, root, "Back", -130, 70);
	}

	static void Gameplay()
	{
		GameObject root = Obj("BounceGameController", null, 0, 0);
		// The controller's fields are set directly to objects of this scene, as the inspector
		// would link them.
		BounceGameController game = root.AddComponent<BounceGameController>();
		game.uiLevel = Text("uiLevel", root, -120, 80);
		game.uiTarget = Text("uiTarget", root, 120, 80);
		game.uiPauseMenu = Obj("uiPauseMenu", root, 0, 0);
		// The pause menu's buttons send to root, not to uiPauseMenu, so they reach
		// BounceGameController.
		Button("buttonPauseMusic", game.uiPauseMenu, root, "PauseMusic", -20, 20);
		Button("buttonPauseSound", game.uiPauseMenu, root, "PauseSound", 20, 20);
		Button("resume", game.uiPauseMenu, root, "PauseResume", 0, 0);
		Button("quit", game.uiPauseMenu, root, "PauseQuit", 0, -20);
		Button("pause", root, root, "Pause", 130, 80);
	}

	static void Cutscene()
	{
		GameObject root = Obj("CutsceneController", null, 0, 0);
		root.AddComponent<CutsceneController>();
		GameObject dialog = Obj("dialogBox", root, 0, 0);
		Button("dialogButtonYes", dialog, root, "DialogYes", -20, -20);
		Button("dialogButtonNo", dialog, root, "DialogNo", 20, -20);
		Text("TextMesh", dialog, 0, 10);
		GameObject transaction = Obj("transactionBox", root, 0, 0);
		Text("TextMesh", transaction, 0, 10);
		Button("dialogButtonOkay", transaction, root, "DialogOkay", 0, -20);
		Button("skip", root, root, "Skip", 130, -80);
	}

	static void Shop()
	{
		GameObject root = Obj("ShopController", null, 0, 0);
		// itemAmt 3 matches the three ShopItem ids 0, 1 and 2 built below.
		root.AddComponent<ShopController>().itemAmt = 3;
		root.AddComponent<ItemData>();
		Sprite("Background", root, 0, 0);
		GameObject dialog = Obj("dialogBox", root, 0, 0);
		// The key is set on the dialog's text, which Localization sends OnLocalize whenever a
		// language is selected.
		Text("TextMesh", dialog, 0, 10).AddComponent<LanguageCustomizer>().key = "unlockNotification";
		Button("yes", dialog, root, "DialogYes", -20, -20);
		Button("no", dialog, root, "DialogNo", 20, -20);
		GameObject transaction = Obj("transactionBox", root, 0, 0);
		Text("TextMesh", transaction, 0, 10);
		Button("dialogButtonOkay", transaction, root, "DialogOkay", 0, -20);
		Button("busPass", ShopItem(root, 0), root, "BusPass", 0, -30);
		GameObject links = ShopItem(root, 1);
		Button("Facebook", links, root, "Facebook", -30, -30);
		Button("Twitter", links, root, "Twitter", 0, -30);
		Button("review", links, root, "Review", 30, -30);
		GameObject games = ShopItem(root, 2);
		// Game buttons 1 to 3 sit at x -30, 0 and 30 on the third shop item.
		for (int i = 1; i <= 3; i++) Button("game" + i, games, root, "GetGame" + i, -60 + 30 * i, -30);
		Button("buttonItemNext", root, root, "ItemNext", 100, 20);
		Button("buttonItemPrev", root, root, "ItemPrev", -100, 20);
		Button("back", root, root, "Back", -130, 70);
	}

	static GameObject ShopItem(GameObject root, int id)
	{
		GameObject g = Sprite("shopItem" + id, root, 0, 20);
		Box(g, 120, 80);
		g.AddComponent<ShopItemController>().itemId = id;
		return g;
	}

	static GameObject MenuPlatform()
	{
		GameObject g = Obj("menuPlatform", null, 0, 0);
		for (int i = 1; i <= 3; i++)
		{
			GameObject platform = Sprite("menuPlatform" + i, g, 0, 0);
			// The three child platforms all sit at the parent's origin, each tagged "Bounce
			// Platform" with a 320 by 10 box.
			platform.tag = "Bounce Platform";
			Box(platform, 320, 10);
		}
		g.AddComponent<MenuPlatformController>();
		return g;
	}

	static GameObject MenuPanda()
	{
		GameObject g = Obj("menuPanda", null, 0, 0);
		MenuPandaController panda = g.AddComponent<MenuPandaController>();
		panda.platformBounceSpeed = 4f;
		panda.moveX = 1f;
		panda.maxX = 150f;
		panda.minY = -5f;
		panda.gravity = 0.2f;
		Sprite("Sprite", g, 0, 0);
		// The box goes on the root, beside MenuPandaController, rather than on the Sprite child,
		// so trigger messages reach the controller's object.
		Box(g, 14, 14);
		return g;
	}

	static GameObject LevelButton()
	{
		GameObject g = Obj("buttonLevelSelect", null, 0, 0);
		g.AddComponent<LevelSelectLevelButton>();
		Box(g, 20, 20);
		Sprite("Sprite", g, 0, 0);
		Sprite("Completed", g, 0, 0);
		Text("TextMesh", g, 0, 0);
		Sprite("Padlock", g, 0, 0);
		return g;
	}

	static GameObject WorldArrow(string name, int direction)
	{
		GameObject g = Sprite(name, null, 0, 0);
		g.AddComponent<LevelSelectChangeWorld>().direction = direction;
		g.AddComponent<Renderer>();
		Box(g, 20, 20);
		return g;
	}

	/// <summary>
	/// The bounce speeds and gravity let a plain bounce rise about 148 and a trampoline about 198,
	/// so every level of the table can be won by touch.
	/// </summary>
	static GameObject Player()
	{
		GameObject g = Obj("BouncePlayer", null, 0, 0);
		// The tags set in this file are "Bounce Player" here, and "Bounce Target", "Bounce
		// Platform" and "Bounce Obstacle" on targets, platforms and obstacles.
		g.tag = "Bounce Player";
		BouncePlayerController player = g.AddComponent<BouncePlayerController>();
		player.accelerationX = 0.2f;
		player.deccelerationX = 0.1f;
		player.neutralThreshold = 0.1f;
		player.platformBounceSpeed = 7.6f;
		player.trampolineBounceSpeed = 8.8f;
		player.maxX = 2.5f;
		player.minY = -5f;
		player.gravity = 0.2f;
		player.deathAnimationDuration = 1f;
		Sprite("Sprite", g, 0, 0);
		// Two 14 by 14 boxes, such as the player and a target, overlap once their centres are less
		// than 14 apart on both x and y.
		Box(g, 14, 14);
		return g;
	}

	/// <summary>
	/// A level object: BounceItemController, standing still, removes it when the level clears.
	/// </summary>
	static GameObject Cleared(GameObject g)
	{
		g.AddComponent<BounceItemController>();
		return g;
	}

	static GameObject Target(string name)
	{
		GameObject g = Cleared(Sprite(name, null, 0, 0));
		g.tag = "Bounce Target";
		Box(g, 14, 14);
		return g;
	}

	/// <summary>
	/// Makes "Bounce/&lt;item&gt;_&lt;world&gt;" from the item's name: platforms, obstacles, portal
	/// pairs, and blank cosmetics and tutorial hints. Every item clears itself with the level.
	/// </summary>
	static GameObject Item(string path)
	{
		// For "Bounce/BouncePlatformHorizontal_3", cut finds the last '_'. Item becomes
		// "bounceplatformhorizontal", worldId becomes 3 and the object is named
		// "BouncePlatformHorizontal_3".
		int cut = path.LastIndexOf('_');
		// Lowercasing lets the keyword checks below ignore case, as the prefab lookup does.
		string item = path.Substring("Bounce/".Length, cut - "Bounce/".Length).ToLowerInvariant();
		GameObject g = Sprite(path.Substring("Bounce/".Length), null, 0, 0);
		BounceItemController mover = g.AddComponent<BounceItemController>();
		mover.worldId = int.Parse(path.Substring(cut + 1));
		if (item.StartsWith("bounceplatform"))
		{
			g.tag = "Bounce Platform";
			Box(g, 30, 10);
			// A trampoline platform gets an animated "Trampoline" child 5 above its centre.
			mover.isTrampoline = item.Contains("trampoline");
			if (mover.isTrampoline) Obj("Trampoline", g, 0, 5).AddComponent<tk2dAnimatedSprite>();
			if (item.Contains("disappear"))
			{
				mover.disappearOnDuration = 2f;
				mover.disappearOffDuration = 2f;
				Obj("Sprite", g, 0, 0).AddComponent<tk2dAnimatedSprite>();
			}
			// A horizontal platform moves x from -60 to 60; other platforms stand still.
			Bounds(mover, item.Contains("horizontal") ? 60 : 0, 0);
		}
		else if (item.StartsWith("bounceobstacle"))
		{
			g.tag = "Bounce Obstacle";
			Box(g, 14, 14);
			bool diagonal = item.Contains("diagonal");
			// Horizontal obstacles sweep x over plus or minus 120, vertical ones sweep y over plus
			// or minus 60, and diagonal ones move on both axes. A name holding both horizontal and
			// vertical also moves on both.
			Bounds(mover, item.Contains("horizontal") || diagonal ? 120 : 0, item.Contains("vertical") || diagonal ? 60 : 0);
		}
		else if (item.StartsWith("bounceportal"))
		{
			// Each portal sits 60 (90 where the name says so) from the item's spot, along its axis,
			// so a pair links the two sides of a wall or two floors.
			float d = item.Contains("90") ? 90f : 60f;
			// For "bounceportalhorizontal90", d is 90, dx 90 and dy 0, which puts PortalA at (-90,
			// 0) and PortalB at (90, 0). A name with neither axis word gets both offsets,
			// diagonally.
			float dx = item.Contains("vertical") ? 0f : d, dy = item.Contains("horizontal") ? 0f : d;
			// A diagonal "B" pair lies the other way from its "A" pair.
			float flip = item.StartsWith("bounceportaldiagonal") && item[item.IndexOf('_') - 1] == 'b' ? -1f : 1f;
			// flip reads the letter just before the first '_' left in item. When that letter is
			// 'b' on a diagonal, PortalA goes to (-d, d) and PortalB to (d, -d) instead of (-d,
			// -d) and (d, d).
			BouncePortalController a = Portal(g, "PortalA", -dx, -dy * flip), b = Portal(g, "PortalB", dx, dy * flip);
			a.objPortalPair = b.gameObject;
			b.objPortalPair = a.gameObject;
		}
		return g;
	}

	static void Bounds(BounceItemController mover, float x, float y)
	{
		// Bounds(mover, 60, 0), for example, gives speedX 1 with x from -60 to 60, and speedY 0
		// with y held between 0 and 0.
		mover.speedX = x > 0 ? 1f : 0f;
		mover.minX = -x;
		mover.maxX = x;
		mover.speedY = y > 0 ? 1f : 0f;
		mover.minY = -y;
		mover.maxY = y;
	}

	static BouncePortalController Portal(GameObject parent, string name, float x, float y)
	{
		GameObject g = Obj(name, parent, x, y);
		Box(g, 16, 16);
		Sprite("Spiral", g, 0, 0);
		// The box sits on the portal object with the Spiral sprite as its child, so the controller
		// shares its object with the collider.
		return g.AddComponent<BouncePortalController>();
	}
}
