// The start: loads SplashScreen, runs frames and takes the player's input, one command a line.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// Reset sets the screen to 800 by 480 and clears input, scenes and prefabs, so it must run
		// before the flags, which may change the size.
		Engine.Reset();
		int controlType = 0;
		// Flags are read in pairs: an unknown flag skips its value and a last flag without one is
		// ignored, so "--screen 1024x600 --control 1" sets both.
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			switch (args[i])
			{
				case "--screen":
					string[] size = args[i + 1].Split('x');
					Screen.width = int.Parse(size[0]);
					Screen.height = int.Parse(size[1]);
					break;
				case "--control": controlType = int.Parse(args[i + 1]); break;
				case "--save": ES2.folder = args[i + 1]; break;
			}
		}
		Console.WriteLine("Save folder: " + ES2.folder);
		// Register builds the Game Data prefab at once with controlType, so it must follow the
		// parsing and come before Begin.
		Scenes.Register(controlType);
		Engine.Begin("SplashScreen");
		// Begin has already run Awake and Start, so this first frame runs Update and any answers
		// queued during loading before a command is read.
		Engine.Frame();
		string line;
		// Commands that run no frame (touch, release, tilt, key) only set input for the next
		// press, tap or wait. The loop stops at end of input or once quit has run.
		while (!Engine.hasQuit && (line = Console.ReadLine()) != null)
		{
			string[] word = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length > 0) Command(word);
		}
		if (!Engine.hasQuit) Application.Quit();
	}

	/// <summary>
	/// Invariant culture, so "0.5" parses the same under any locale.
	/// </summary>
	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static void Command(string[] word)
	{
		switch (word[0])
		{
			case "press":
				if (!tk2dButton.Press(word[1])) Console.WriteLine("No live button named " + word[1]);
				Engine.Frame();
				break;
			case "tap":
				Gesture.ShortTap(new Vector2(Number(word[1]), Number(word[2])));
				Engine.Frame();
				break;
			case "touch":
				// Only x is given, so the touch sits at the screen's vertical middle, 240 at the
				// default 480 height. It and Fire1 stay down until release.
				Input.touches = new Touch[] { new Touch { position = new Vector2(Number(word[1]), Screen.height / 2) } };
				Input.SetButton("Fire1", true);
				break;
			case "release":
				Input.touches = new Touch[0];
				Input.SetButton("Fire1", false);
				break;
			case "tilt": Input.acceleration = new Vector3(0f, Number(word[1]), 0f); break;
			case "key": Input.SetKey(KeyCode.Space, word[1] == "space"); break;
			case "wait": Engine.Run(Number(word[1])); break;
			case "show": Show(); break;
			case "pause": Engine.Pause(true); break;
			case "resume": Engine.Pause(false); break;
			case "quit": Application.Quit(); break;
			default: Console.WriteLine("Commands: press NAME, tap X Y, touch X, release, tilt Y, key space|none, wait S, show, pause, resume, quit"); break;
		}
	}

	/// <summary>
	/// The live objects: name, world position and screen point, sprite, committed text.
	/// </summary>
	static void Show()
	{
		Camera camera = Camera.main;
		float aspect = (float)Screen.width / Screen.height;
		foreach (GameObject g in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
		{
			Vector3 p = g.transform.position, c = camera.transform.position;
			// Half the view is orthographicSize*aspect wide. At 800x480 with size 80 that is
			// 133.3, so an object 66.7 right of the camera maps to (0.5+1)/2*800 = 600.
			int sx = (int)Math.Round(((p.x - c.x) / (camera.orthographicSize * aspect) + 1f) / 2f * Screen.width);
			int sy = (int)Math.Round(((p.y - c.y) / camera.orthographicSize + 1f) / 2f * Screen.height);
			string line = g.name + " at (" + p.x.ToString("0.#") + ", " + p.y.ToString("0.#") + ") screen (" + sx + ", " + sy + ")";
			tk2dSprite sprite = g.GetComponent<tk2dSprite>();
			if (sprite != null && sprite.spriteId != 0) line += " sprite " + sprite.Collection.GetSpriteName(sprite.spriteId);
			tk2dAnimatedSprite animated = sprite as tk2dAnimatedSprite;
			if (animated != null && animated.clipName != "") line += " clip " + animated.clipName;
			tk2dTextMesh text = g.GetComponent<tk2dTextMesh>();
			if (text != null && text.shownText != "") line += " text \"" + text.shownText.Replace("\n", "\\n") + "\"";
			Console.WriteLine(line);
		}
	}
}
