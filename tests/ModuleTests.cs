/*
 * Checks the Modules tab. Each module's options live in a file whose name starts with Program's
 * VendorIdentifier, and a stored value outside a control's range opens clamped.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class ModuleTests
{
	[Fact]
	public void ChosenModuleShowsItsPanelAndAnEditedOptionLandsInItsOwnFile()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			Window.Find<TabControl>(window).SelectedIndex = 2;
			ModuleSelector selector = Window.Find<ModuleSelector>(window);
			Panel container = Window.Field<Panel>(selector, "panelContainer");
			// Selecting list item 1 shows the second panel and hides the first. Checking its box
			// then saves a value in that module's file that differs from the other module's file
			// under the same key.
			Window.Field<ListBox>(selector, "listBox").SelectedIndex = 1;
			Assert.False(container.Controls[0].Visible);
			Assert.True(container.Controls[1].Visible);
			Window.Field<CheckBox>(container.Controls[1].Controls[0], "checkBoxIsCheckBox").Checked = true;
			Window.Apply(window);
		}
		Assert.Equal("ᓝᓛᓞᓎ", Window.Saved("org.inputmethodᒗᒰᓎᓗᓎᓛᓒᓌᒖᓜᓒᓖᓙᓕᓎᓡᒖᓌᓒᓗᒗᓙᓕᓒᓜᓝ")["ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"]);
		Assert.Equal("ᓏᓊᓕᓜᓎ", Window.Saved("org.inputmethodᒗᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗᒗᓙᓕᓒᓜᓝ")["ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"]);
	}

	[Fact]
	public void StoredDefaultAboveTheRangeOpensOnTheLargest()
	{
		Window.UseNewSettingsFolder();
		// 200 is stored; the numeric control opens at 128, the top of its range.
		ListSerializer.SavePreferenceModule(new Dictionary<string, string> { { "ᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ", "200" } }, Window.SavedPath("org.inputmethodᒗᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗᒗᓙᓕᓒᓜᓝ"));
		using (Form window = Window.Open())
		{
			Assert.Equal(128, Window.Field<NumericUpDown>(Window.Find<ModuleOptionsPanel>(window), "numericUpDownDefault").Value);
		}
	}
}
