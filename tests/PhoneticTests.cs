/*
 * Checks the Phonetic tab, whose two groups of controls edit smart_phonetic.xml and phonetic.xml.
 * Both files use the same layout and check-box keys, so the tests check that a change lands in its
 * own file only. Most reopen the window to see the saved values shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class PhoneticTests
{
	private const string LayoutKey = "ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ";

	private const string CheckBoxKey = "ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ";

	private static T Control<T>(Form window, string name)
	{
		return Window.Field<T>(Window.Find<PhoneticSettingsControl>(window), name);
	}

	[Fact]
	public void SelectionKeysLayoutCheckBoxesAndNumericLandInTheSmartPhoneticFile()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			ComboBox keys = Control<ComboBox>(window, "selectionKeysComboBox");
			Assert.Equal(3, keys.Items.Count);
			// The list starts with three items; a right click on its label makes a fourth one,
			// which index 3 then selects.
			Window.Raise(Control<Label>(window, "selectionKeysLabel"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			keys.SelectedIndex = 3;
			ComboBox layout = Control<ComboBox>(window, "smartPhoneticLayoutComboBox");
			layout.SelectedIndex = 1;
			// smartPhoneticDictionary changes as soon as the layout does, before Apply.
			Assert.Equal("ᒮᒽᓎᓗ", Window.Field<Dictionary<string, string>>(Window.Find<PhoneticSettingsControl>(window), "smartPhoneticDictionary")[LayoutKey]);
			// After the label click index 3 is chosen, and the layout finally saved is the one
			// asserted below, not the index 1 value.
			Window.Raise(Control<Label>(window, "nengoLabel1"), "OnClick", EventArgs.Empty);
			layout.SelectedIndex = 3;
			Control<CheckBox>(window, "使用数").Checked = true;
			Control<CheckBox>(window, "モーション有効").Checked = true;
			Control<CheckBox>(window, "停止写真記録").Checked = true;
			// The boxes and the numeric are reached by their field names as they stand; 15 is
			// saved as the text 15.
			Control<NumericUpDown>(window, "読み速度").Value = 15;
			Window.Apply(window);
		}
		Dictionary<string, string> saved = Window.Saved("smart_phonetic.xml");
		Assert.Equal("ᓊᓘᓎᓞᓒᓍᓑᓝ", saved["ᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᓜ"]);
		Assert.Equal("ᒮᒽᓎᓗᒛᒟ", saved[LayoutKey]);
		Assert.Equal("", saved[CheckBoxKey]);
		Assert.Equal("ᓝᓛᓞᓎ", saved["ᒼᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᒵᓒᓜᓝᓀᓒᓝᓑᒼᓙᓊᓌᓎ"]);
		Assert.Equal("ᓝᓛᓞᓎ", saved["ᒬᓕᓎᓊᓛᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᓀᓒᓝᓑᒮᓜᓌ"]);
		Assert.Equal("15", saved["ᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᒫᓞᓏᓏᓎᓛᒼᓒᓣᓎ"]);
		// phonetic.xml keeps the shipped default layout, the value that ListSerializerTests reads
		// from the defaults folder.
		Assert.Equal("ᒼᓝᓊᓗᓊᓛᓍ", Window.Saved("phonetic.xml")[LayoutKey]);
		using (Form window = Window.Open())
		{
			Assert.Equal(3, Control<ComboBox>(window, "smartPhoneticLayoutComboBox").SelectedIndex);
			Assert.True(Control<CheckBox>(window, "使用数").Checked);
			Assert.Equal(15, Control<NumericUpDown>(window, "読み速度").Value);
		}
	}

	[Fact]
	public void SecondGroupLayoutAndCheckBoxLandInThePhoneticFile()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			Control<ComboBox>(window, "phoneticLayoutComboBox").SelectedIndex = 2;
			Control<CheckBox>(window, "効果音").Checked = true;
			Window.Apply(window);
		}
		Dictionary<string, string> saved = Window.Saved("phonetic.xml");
		Assert.Equal("ᒱᓊᓗᓢᓞᒉᒹᓒᓗᓢᓒᓗ", saved[LayoutKey]);
		Assert.Equal("", saved[CheckBoxKey]);
		// The second group's box writes its key to phonetic.xml and leaves smart_phonetic.xml
		// without it.
		Assert.False(Window.Saved("smart_phonetic.xml").ContainsKey(CheckBoxKey));
		using (Form window = Window.Open())
		{
			Assert.Equal(2, Control<ComboBox>(window, "phoneticLayoutComboBox").SelectedIndex);
			Assert.True(Control<CheckBox>(window, "効果音").Checked);
		}
	}

	[Fact]
	public void MissingLayoutsAndASpeedAboveTheRangeOpenOnTheDefaults()
	{
		Window.UseNewSettingsFolder();
		// 25 is above the speed range and opens as 20. An existing but empty phonetic.xml counts
		// as the user's file, so its shipped default is not read, and both layouts fall to index
		// 0.
		ListSerializer.SavePreferenceModule(new Dictionary<string, string> { { "ᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᒫᓞᓏᓏᓎᓛᒼᓒᓣᓎ", "25" } }, Window.SavedPath("smart_phonetic.xml"));
		ListSerializer.SavePreferenceModule(new Dictionary<string, string>(), Window.SavedPath("phonetic.xml"));
		using (Form window = Window.Open())
		{
			Assert.Equal(0, Control<ComboBox>(window, "smartPhoneticLayoutComboBox").SelectedIndex);
			Assert.Equal(0, Control<ComboBox>(window, "phoneticLayoutComboBox").SelectedIndex);
			Assert.Equal(20, Control<NumericUpDown>(window, "読み速度").Value);
		}
	}

	[Fact]
	public void ChoosingTheLoadedFourthLayoutAgainKeepsALayoutStored()
	{
		Window.UseNewSettingsFolder();
		// Both files hold a layout that gives each list four items. Picking index 0 and then index
		// 3 again must still leave a layout stored, here the default value.
		ListSerializer.SavePreferenceModule(new Dictionary<string, string> { { LayoutKey, "ᒮᒽᓎᓗᒛᒟ" }, { "ᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᒫᓞᓏᓏᓎᓛᒼᓒᓣᓎ", "10" } }, Window.SavedPath("smart_phonetic.xml"));
		ListSerializer.SavePreferenceModule(new Dictionary<string, string> { { LayoutKey, "ᒱᓜᓞ" } }, Window.SavedPath("phonetic.xml"));
		using (Form window = Window.Open())
		{
			foreach (string name in new string[] { "smartPhoneticLayoutComboBox", "phoneticLayoutComboBox" })
			{
				ComboBox layout = Control<ComboBox>(window, name);
				Assert.Equal(4, layout.Items.Count);
				layout.SelectedIndex = 0;
				layout.SelectedIndex = 3;
			}
			Window.Apply(window);
		}
		Assert.Equal("ᒼᓝᓊᓗᓊᓛᓍ", Window.Saved("smart_phonetic.xml")[LayoutKey]);
		Assert.Equal("ᒼᓝᓊᓗᓊᓛᓍ", Window.Saved("phonetic.xml")[LayoutKey]);
	}
}
