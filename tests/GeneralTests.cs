/*
 * Drives the General tab of windows built as Program builds them, reading OptionsControl's fields
 * by name, and checks what Apply writes to settings.xml and one_key_settings.xml. Each test begins
 * on a new settings folder, edits and applies, and most open a second window to see the saved
 * values shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class GeneralTests
{
	/// <summary>
	/// The same key that StoreWildcardName rewrites in settings.xml.
	/// </summary>
	private const string AddOnListKey = "ᒪᓌᓝᓒᓟᓊᓝᓎᓍᒪᓛᓘᓞᓗᓍᒯᓒᓕᓝᓎᓛᓜ";

	/// <summary>
	/// Names must match OptionsControl's fields; the first OptionsControl found in the window is
	/// used.
	/// </summary>
	private static T Control<T>(Form window, string name)
	{
		return Window.Field<T>(Window.Find<OptionsControl>(window), name);
	}

	[Fact]
	public void PrimaryAndExclusiveOptionsExcludeEachOtherEachStoredWithItsOwnSense()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			// On new settings primary starts checked, and checking exclusive clears it. Both keys
			// are then saved with the same value although the boxes differ.
			Assert.True(Control<CheckBox>(window, "primaryOptionCheckBox").Checked);
			Control<CheckBox>(window, "exclusiveOptionCheckBox").Checked = true;
			Assert.False(Control<CheckBox>(window, "primaryOptionCheckBox").Checked);
			Window.Apply(window);
			Dictionary<string, string> saved = Window.Saved("settings.xml");
			Assert.Equal("ᓝᓛᓞᓎ", saved["ᒮᓗᓊᓋᓕᓎᓜᒬᓊᓙᓜᒵᓘᓌᓔᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎ"]);
			Assert.Equal("ᓝᓛᓞᓎ", saved["ᒲᓐᓗᓘᓛᓎᒼᓑᓒᓏᓝᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎᒴᓎᓢ"]);
		}
		using (Form window = Window.Open())
		{
			Assert.False(Control<CheckBox>(window, "primaryOptionCheckBox").Checked);
			Control<CheckBox>(window, "primaryOptionCheckBox").Checked = true;
			Assert.False(Control<CheckBox>(window, "exclusiveOptionCheckBox").Checked);
			Window.Apply(window);
			Dictionary<string, string> saved = Window.Saved("settings.xml");
			Assert.Equal("ᓏᓊᓕᓜᓎ", saved["ᒮᓗᓊᓋᓕᓎᓜᒬᓊᓙᓜᒵᓘᓌᓔᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎ"]);
			Assert.Equal("ᓏᓊᓕᓜᓎ", saved["ᒲᓐᓗᓘᓛᓎᒼᓑᓒᓏᓝᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎᒴᓎᓢ"]);
		}
	}

	[Fact]
	public void OneKeyChoiceLandsInTheOneKeyFile()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			// Index 1 must land in one_key_settings.xml alone and be selected again in a reopened
			// window.
			Control<ComboBox>(window, "oneKeyComboBox").SelectedIndex = 1;
			Window.Apply(window);
		}
		Assert.Equal("ᓧ", Window.Saved("one_key_settings.xml")["ᒼᓑᓘᓛᓝᓌᓞᓝᒴᓎᓢ"]);
		Assert.False(Window.Saved("settings.xml").ContainsKey("ᒼᓑᓘᓛᓝᓌᓞᓝᒴᓎᓢ"));
		using (Form window = Window.Open())
		{
			Assert.Equal(1, Control<ComboBox>(window, "oneKeyComboBox").SelectedIndex);
		}
	}

	[Fact]
	public void UncheckedInputMethodsAreStoredAndTheLastCheckedOneCannotBeCleared()
	{
		Window.UseNewSettingsFolder();
		using (Form window = Window.Open())
		{
			CheckedListBox methods = Control<CheckedListBox>(window, "inputMethodCheckedListBox");
			// Clearing every item in turn leaves index 3 checked, because the one checked item
			// left could not be cleared; that state survives Apply and a reopen.
			for (int index = 0; index < methods.Items.Count; index++)
			{
				methods.SetItemChecked(index, false);
				methods.SelectedIndex = index;
			}
			Assert.Equal(new int[] { 3 }, Checked(methods));
			Window.Apply(window);
		}
		using (Form window = Window.Open())
		{
			Assert.Equal(new int[] { 3 }, Checked(Control<CheckedListBox>(window, "inputMethodCheckedListBox")));
		}
	}

	/// <summary>
	/// Copies CheckedIndices into an array so Assert.Equal compares contents.
	/// </summary>
	private static int[] Checked(CheckedListBox methods)
	{
		List<int> indexes = new List<int>();
		foreach (int index in methods.CheckedIndices)
		{
			indexes.Add(index);
		}
		return indexes.ToArray();
	}

	[Fact]
	public void WildcardChoiceReplacesTheStoredAddOnAndIsShownAgain()
	{
		Window.UseNewSettingsFolder();
		// Seeds the add-on list with other and the first of Program's three add-on names; the
		// picker shows that name as index 1.
		ListSerializer.SavePreferenceModule(new Dictionary<string, string> { { AddOnListKey, "ᒪᒻᒻᒪᓂᒣotherᒕᒉᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ" } }, Window.SavedPath("settings.xml"));
		using (Form window = Window.Open())
		{
			ComboBox wildcard = Control<ComboBox>(window, "wildcardComboBox");
			Assert.True(wildcard.Enabled);
			Assert.Equal(1, wildcard.SelectedIndex);
			// Index 2 stands for the second add-on name: Apply replaces the first with it and
			// keeps other, as StoreWildcardName does.
			wildcard.SelectedIndex = 2;
			Window.Apply(window);
		}
		string stored = Window.Saved("settings.xml")[AddOnListKey];
		// Parses the stored list as StoreWildcardName does: the six-character prefix is removed,
		// then the rest is split on either separator character.
		Assert.Equal(new string[] { "other", "ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗ" }, stored.Remove(0, 6).Split("ᒕᒉ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
		using (Form window = Window.Open())
		{
			Assert.Equal(2, Control<ComboBox>(window, "wildcardComboBox").SelectedIndex);
			Assert.Equal("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗ", Window.Find<OptionsControl>(window).SelectedWildcardName);
		}
	}

	[Fact]
	public void WildcardPickerIsDisabledWhenTheRegistryLacksTheModule()
	{
		Window.UseNewSettingsFolder();
		// ModuleRegistry.a is static and read by every window. A registry over a file that is
		// never created, and so with no modules, is swapped in, and the shipped one is put back in
		// finally.
		ModuleRegistry shipped = ModuleRegistry.a;
		ModuleRegistry.a = new ModuleRegistry(Window.SavedPath("no_modules.txt"));
		try
		{
			using (Form window = Window.Open())
			{
				Assert.False(Control<ComboBox>(window, "wildcardComboBox").Enabled);
				Assert.Equal("", Window.Find<OptionsControl>(window).SelectedWildcardName);
			}
		}
		finally
		{
			ModuleRegistry.a = shipped;
		}
	}

	[Fact]
	public void KeyClashPutsTheEarlierStoredLetterBack()
	{
		Window.UseNewSettingsFolder();
		ListSerializer.SavePreferenceModule(new Dictionary<string, string> { { "ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ", "a" }, { "ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ", "b" } }, Window.SavedPath("settings.xml"));
		using (Form window = Window.Open())
		{
			ComboBox first = Control<ComboBox>(window, "firstKeyComboBox");
			Assert.Equal("a", first.Text);
			// Selecting index 2 still shows a, so the clashing pick was undone, and Apply saves
			// both letters unchanged.
			first.SelectedIndex = 2;
			Assert.Equal("a", first.Text);
			Window.Apply(window);
		}
		Dictionary<string, string> saved = Window.Saved("settings.xml");
		Assert.Equal("a", saved["ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ"]);
		Assert.Equal("b", saved["ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ"]);
	}
}
