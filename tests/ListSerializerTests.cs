/*
 * Checks ListSerializer on a new settings folder. A saved dictionary, including an empty value and
 * XML special characters, reads back equal. A missing user file reads the shipped default of its
 * name without creating the file, or reads empty when no default exists either.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public class ListSerializerTests
{
	[Fact]
	public void SavedDictionaryReadsBackTheSame()
	{
		Window.UseNewSettingsFolder();
		Dictionary<string, string> dictionary = new Dictionary<string, string> { { "ᒴᓎᓢ", "ᓝᓛᓞᓎ" }, { "empty", "" }, { "quote", "a \"b\" <c> & d" } };
		string path = ListSerializer.CreateModuleXmlFilepath("saved.xml");
		ListSerializer.SavePreferenceModule(dictionary, path);
		Assert.Equal(dictionary, ListSerializer.ReadPreferenceModule(path));
	}

	[Fact]
	public void MissingFileReadsTheShippedDefaultOfItsNameOrNothing()
	{
		Window.UseNewSettingsFolder();
		Dictionary<string, string> phonetic = ListSerializer.ReadPreferenceModule(ListSerializer.CreateModuleXmlFilepath("phonetic.xml"));
		Assert.Equal("ᒼᓝᓊᓗᓊᓛᓍ", phonetic["ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"]);
		Assert.False(File.Exists(ListSerializer.CreateModuleXmlFilepath("phonetic.xml")));
		Assert.Empty(ListSerializer.ReadPreferenceModule(ListSerializer.CreateModuleXmlFilepath("settings.xml")));
	}
}
