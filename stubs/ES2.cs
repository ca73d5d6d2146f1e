// Stand-in for Easy Save (ES2): keeps the saved values in one text file of key=value lines, in the
// folder ES2.folder names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

public class ES2Exception : Exception
{
	public ES2Exception(string message) : base(message) { }
}

public class ES2
{
	/// <summary>
	/// Folder of the save file; the start and the tests may point it elsewhere.
	/// </summary>
	public static string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "bounce");

	static string FilePath { get { return Path.Combine(folder, "save.txt"); } }

	static Dictionary<string, string> Read()
	{
		Dictionary<string, string> values = new Dictionary<string, string>();
		if (File.Exists(FilePath))
		{
			foreach (string line in File.ReadAllLines(FilePath))
			{
				int i = line.IndexOf('=');
				if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1);
			}
		}
		return values;
	}

	static void Write(string key, string text)
	{
		Dictionary<string, string> values = Read();
		values[key] = text;
		Directory.CreateDirectory(folder);
		File.WriteAllLines(FilePath, values.Select(p => p.Key + "=" + p.Value));
	}

	static string Text(object value) { return Convert.ToString(value, CultureInfo.InvariantCulture); }

	static string Stored(string key)
	{
		string text;
		if (!Read().TryGetValue(key, out text)) throw new ES2Exception("No value saved under " + key);
		return text;
	}

	static T Parse<T>(string text)
	{
		try
		{
			return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
		}
		catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
		{
			throw new ES2Exception("\"" + text + "\" is not a " + typeof(T).Name);
		}
	}

	public static void Save<T>(T value, string key) { Write(key, Text(value)); }

	/// <summary>
	/// An item holding a comma loads back as two items in this stub, unlike Easy Save, which stores
	/// list items apart.
	/// </summary>
	public static void Save<T>(List<T> value, string key) { Write(key, string.Join(",", value.Select(v => Text(v)))); }

	public static bool Exists(string key) { return Read().ContainsKey(key); }

	public static T Load<T>(string key) { return Parse<T>(Stored(key)); }

	public static List<T> LoadList<T>(string key)
	{
		string text = Stored(key);
		return text.Length == 0 ? new List<T>() : text.Split(',').Select(Parse<T>).ToList();
	}
}
