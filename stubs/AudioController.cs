// Stand-in for the audio toolkit's AudioController: audio output is a device, so it keeps the state
// (category volumes, the music playing) and prints what plays.
using System;
using System.Collections.Generic;

public class AudioController
{
	static Dictionary<string, float> volumes = new Dictionary<string, float>();
	static string music;

	/// <summary>
	/// "Music_…" is in "Music", "Sound_…" in "Sound".
	/// </summary>
	static string Category(string name)
	{
		return name.Split('_')[0];
	}

	static void Say(string what, string name)
	{
		Console.WriteLine("[audio] " + what + " " + name + (GetCategoryVolume(Category(name)) > 0f ? "" : " (silent)"));
	}

	public static void Play(string name) { Say("plays", name); }

	public static void PlayMusic(string name)
	{
		music = name;
		Say("music", name);
	}

	public static void StopMusic()
	{
		if (music != null) Console.WriteLine("[audio] music stops");
		music = null;
	}

	public static bool IsPlaying(string name) { return music == name; }

	public static void SetCategoryVolume(string category, float volume) { volumes[category] = volume; }

	public static float GetCategoryVolume(string category)
	{
		float volume;
		return volumes.TryGetValue(category, out volume) ? volume : 1f;
	}

	internal static void Reset()
	{
		volumes.Clear();
		music = null;
	}
}
