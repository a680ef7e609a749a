// Stand-in for the phrase store of the input method engine, a host program that is not here.
// The user's canned messages are one UTF-8 text file in the settings folder.
using System.IO;
using System.Text;

internal class SignedModuleRegistry
{
	public static SignedModuleRegistry Shared = new SignedModuleRegistry();

	public string userFreeCannedMessagePath()
	{
		string path = ListSerializer.CreateModuleXmlFilepath("canned_messages.txt");
		if (!File.Exists(path))
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, "");
		}
		return path;
	}

	public bool importPhraseDB(string file)
	{
		string text;
		try
		{
			text = new UTF8Encoding(false, true).GetString(File.ReadAllBytes(file));
		}
		catch
		{
			return false;
		}
		File.WriteAllText(userFreeCannedMessagePath(), text);
		return true;
	}

	public bool exportPhraseDB(string file)
	{
		try
		{
			File.Copy(userFreeCannedMessagePath(), file, true);
			return true;
		}
		catch
		{
			return false;
		}
	}
}
