/*
 * Checks the window as a whole on new settings: the five panels sit on the tabs in order, and
 * Apply starts off. A new window shows the applied edit, with Apply off again.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class WindowTests
{
	[Fact]
	public void OpensOnNewSettingsAndApplyWritesEveryFileThatANewWindowShows()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			TabControl tabs = Window.Find<TabControl>(window);
			Assert.IsType<OptionsControl>(tabs.TabPages[0].Controls[0]);
			Assert.IsType<PhoneticSettingsControl>(tabs.TabPages[1].Controls[0]);
			Assert.IsType<ModuleSelector>(tabs.TabPages[2].Controls[0]);
			Assert.IsType<PhraseOptionsPanel>(tabs.TabPages[3].Controls[0]);
			Assert.IsType<PhraseDbPanel>(tabs.TabPages[4].Controls[0]);
			Assert.False(Window.ApplyButton(window).Enabled);
			Window.Field<CheckBox>(Window.Find<PhraseOptionsPanel>(window), "nullPositionCheckButton").Checked = true;
			Window.Apply(window);
		}
		// Apply writes every file, changed or not, so one edit makes all five settings files and
		// the two module files exist.
		foreach (string fileName in new string[] { "settings.xml", "one_key_settings.xml", "phonetic.xml", "smart_phonetic.xml", "phrases.xml", "org.inputmethodᒗᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗᒗᓙᓕᓒᓜᓝ", "org.inputmethodᒗᒰᓎᓗᓎᓛᓒᓌᒖᓜᓒᓖᓙᓕᓎᓡᒖᓌᓒᓗᒗᓙᓕᓒᓜᓝ" })
		{
			Assert.True(File.Exists(Window.SavedPath(fileName)), fileName);
		}
		using (Form window = Window.Open())
		{
			Assert.True(Window.Field<CheckBox>(Window.Find<PhraseOptionsPanel>(window), "nullPositionCheckButton").Checked);
			Assert.False(Window.ApplyButton(window).Enabled);
		}
	}
}
