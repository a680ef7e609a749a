using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

/// <summary>
/// Reads and writes the settings files: one XML file a dictionary, in the program's own folder
/// under the user's application data.
/// </summary>
internal static class ListSerializer
{
	private const string SettingsFolderName = "InputMethodPreferences";

	private const string DefaultsFolderName = "defaults";

	public static string CreateModuleXmlFilepath(string fileName)
	{
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SettingsFolderName);
		return Path.Combine(folder, fileName);
	}

	/// <summary>
	/// Reads the user's file, or the shipped default of the same name while the user has none.
	/// </summary>
	public static Dictionary<string, string> ReadPreferenceModule(string path)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		if (!File.Exists(path))
		{
			path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultsFolderName, Path.GetFileName(path));
			if (!File.Exists(path))
			{
				return dictionary;
			}
		}
		foreach (XElement entry in XDocument.Load(path).Root.Elements("entry"))
		{
			dictionary[(string)entry.Attribute("key")] = (string)entry.Attribute("value");
		}
		return dictionary;
	}

	public static void SavePreferenceModule(Dictionary<string, string> dictionary, string path)
	{
		XElement root = new XElement("dictionary");
		foreach (KeyValuePair<string, string> item in dictionary)
		{
			root.Add(new XElement("entry", new XAttribute("key", item.Key), new XAttribute("value", item.Value)));
		}
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		new XDocument(root).Save(path);
	}

	/// <summary>
	/// The list in the prefixed form that OptionsControl reads back.
	/// </summary>
	public static string Serialize(List<string> list)
	{
		return StringDecoder.a("ᒪᒻᒻᒪᓂᒣ") + string.Join(StringDecoder.a("ᒕᒉ"), list);
	}
}
