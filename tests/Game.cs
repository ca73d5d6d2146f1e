using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game as the start does: a fresh engine, the start's scenes and prefabs, a save folder
/// of the test's own, and what the run prints.
/// </summary>
public class Game
{
	public const string WorldPack = "com.fentaza.bounce.unlockworlds1";

	public readonly string folder;
	public readonly StringWriter output = new StringWriter();

	public Game() : this(Path.Combine(Path.GetTempPath(), "bounce-test-" + Guid.NewGuid().ToString("N"))) { }

	/// <summary>
	/// A new run of the program over the save folder of an earlier one.
	/// </summary>
	public Game(string folder)
	{
		this.folder = folder;
		Engine.Reset();
		ES2.folder = folder;
		Console.SetOut(output);
		Scenes.Register(0);
		Engine.Begin("SplashScreen");
		Engine.Frame();
	}

	public GameData Data { get { return GameObject.FindGameObjectWithTag("Game Data").GetComponent<GameData>(); } }
	public string Scene { get { return Application.loadedLevelName; } }
	public string Printed { get { return output.ToString(); } }

	public void Press(string button)
	{
		Assert.True(tk2dButton.Press(button), "no live button " + button);
		Engine.Frame();
	}

	public void Wait(float seconds) { Engine.Run(seconds); }

	/// <summary>
	/// From gameplay: pause, quit to the splash screen and start again, which leads to level select
	/// once level 0 is recorded.
	/// </summary>
	public void QuitAndStart()
	{
		Press("pause");
		Press("quit");
		Press("buttonStart");
	}

	/// <summary>
	/// A short tap on the screen point over a world position.
	/// </summary>
	public void Tap(float x, float y)
	{
		Camera camera = Camera.main;
		float aspect = (float)Screen.width / Screen.height;
		Gesture.ShortTap(new Vector2((x / (camera.orthographicSize * aspect) + 1f) / 2f * Screen.width, (y / camera.orthographicSize + 1f) / 2f * Screen.height));
		Engine.Frame();
	}

	public void Touch(float screenX, float seconds)
	{
		Input.touches = new UnityEngine.Touch[] { new UnityEngine.Touch { position = new Vector2(screenX, 240) } };
		Input.SetButton("Fire1", true);
		Wait(seconds);
		Input.touches = new UnityEngine.Touch[0];
		Input.SetButton("Fire1", false);
	}

	public GameObject[] All(string name)
	{
		return UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>().Where(g => g.name == name).ToArray();
	}

	public GameObject Find(string name) { return All(name).FirstOrDefault(); }

	/// <summary>
	/// The child of a live object, found whether it shows or not.
	/// </summary>
	public GameObject Child(string parent, string name) { return Find(parent).transform.Find(name).gameObject; }

	public static string Sprite(GameObject g)
	{
		tk2dSprite sprite = g.GetComponent<tk2dSprite>();
		return sprite.Collection.GetSpriteName(sprite.spriteId);
	}

	public static string Text(GameObject g) { return g.GetComponent<tk2dTextMesh>().shownText; }

	public static string Say(string key) { return Localization.instance.Get(key).Replace("\\n", "\n"); }

	/// <summary>
	/// Plays the level the game data points at, as a level button does.
	/// </summary>
	public void Play(int world, int level)
	{
		Data.currentWorld = world;
		Data.currentLevel = level;
		Application.LoadLevel("Gameplay");
		Engine.Frame();
	}
}
