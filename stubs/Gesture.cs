// Stand-in for the touch-gesture plugin: the short-tap event the scripts listen to.
using UnityEngine;

public class Gesture
{
	public delegate void ShortTapHandler(Vector2 pos);
	public static event ShortTapHandler onShortTapE;

	/// <summary>
	/// Reports a short tap at a screen point, as the plugin does when a finger touches and lifts.
	/// </summary>
	public static void ShortTap(Vector2 pos)
	{
		if (onShortTapE != null) onShortTapE(pos);
	}
}
