using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The language table. Each language is a text file of "key = value" lines; fonts holds one font per
/// language index. Selecting a language reads its file and tells the LanguageCustomizer labels.
/// </summary>
public class Localization : MonoBehaviour
{
	public static Localization instance;
	
	public TextAsset[] languages;
	public tk2dFontData[] fonts;
	
	Dictionary<string, string> mDictionary = new Dictionary<string, string>();
	string mLanguage;
	
	/// <summary>
	/// Setting it to the name of one of the languages selects that language.
	/// </summary>
	public string currentLanguage
	{
		get
		{
			return mLanguage;
		}
		set
		{
			foreach (TextAsset asset in languages)
			{
				if (asset.name == value)
				{
					mDictionary = new ByteReader(asset).ReadDictionary();
					mLanguage = value;
					
					foreach (LanguageCustomizer label in FindObjectsOfType(typeof(LanguageCustomizer)))
					{
						label.SendMessage("OnLocalize", this);
					}
				}
			}
		}
	}
	
	private void Awake()
	{
		instance = this;
		
		if (languages.Length > 0)
		{
			currentLanguage = languages[0].name;
		}
	}
	
	/// <summary>
	/// Returns the key itself when the language has no text for it.
	/// </summary>
	public string Get(string key)
	{
		string val;
		return mDictionary.TryGetValue(key, out val) ? val : key;
	}
}
