// Stand-in for 2D Toolkit (tk2d): sprites, animated sprites, text meshes, fonts and buttons. It draws
// nothing; each sprite keeps the name it shows, each text mesh the text last committed.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A blank collection that gives each sprite name its own id and can tell the name of an id.
/// </summary>
public class tk2dSpriteCollectionData : Object
{
	internal static tk2dSpriteCollectionData blank = new tk2dSpriteCollectionData();
	List<string> spriteNames = new List<string>();

	public int GetSpriteIdByName(string spriteName)
	{
		if (!spriteNames.Contains(spriteName)) spriteNames.Add(spriteName);
		return spriteNames.IndexOf(spriteName) + 1;
	}

	public string GetSpriteName(int spriteId)
	{
		return spriteId > 0 && spriteId <= spriteNames.Count ? spriteNames[spriteId - 1] : "";
	}
}

public class tk2dSprite : MonoBehaviour
{
	public int spriteId;

	public tk2dSpriteCollectionData Collection { get { return tk2dSpriteCollectionData.blank; } }
}

public class tk2dAnimatedSprite : tk2dSprite
{
	public string clipName = "";

	public void Play() { Play(clipName); }

	public void Play(string name) { clipName = name; }
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
	public tk2dFontData font;
	string mShown = "";

	/// <summary>
	/// The text last committed, which is what the mesh shows.
	/// </summary>
	public string shownText { get { return mShown; } }

	public void Commit() { mShown = text; }
}

/// <summary>
/// A font asset; its art is blank.
/// </summary>
public class tk2dFontData : Object
{
}

/// <summary>
/// A scene button: pressing it sends its message to the target object.
/// </summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	/// <summary>
	/// Presses the live, active button of that name; false when there is none.
	/// </summary>
	public static bool Press(string buttonName)
	{
		foreach (tk2dButton b in Object.FindObjectsOfType(typeof(tk2dButton)))
		{
			if (b.name == buttonName)
			{
				b.targetObject.SendMessage(b.messageName);
				return true;
			}
		}
		return false;
	}
}
