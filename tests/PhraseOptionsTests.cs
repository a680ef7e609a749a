/*
 * Checks that the sound and included-song boxes on the Phrases tab clear each other in both
 * directions. Apply stores them in phrases.xml as false and true under sound and included_song.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class PhraseOptionsTests
{
	[Fact]
	public void SoundAndIncludedSongExcludeEachOther()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			PhraseOptionsPanel phrases = Window.Find<PhraseOptionsPanel>(window);
			CheckBox sound = Window.Field<CheckBox>(phrases, "soundRadioButton");
			CheckBox song = Window.Field<CheckBox>(phrases, "songRadioButton");
			sound.Checked = true;
			song.Checked = true;
			Assert.False(sound.Checked);
			Window.Apply(window);
			Dictionary<string, string> saved = Window.Saved("phrases.xml");
			Assert.Equal("false", saved["sound"]);
			Assert.Equal("true", saved["included_song"]);
			sound.Checked = true;
			Assert.False(song.Checked);
		}
	}
}
