/*
 * Shows and edits option settings in a Windows Forms panel, writing changes straight into two
 * string dictionaries supplied by the caller. The constructor builds the controls, then
 * LoadSettings copies the stored values into them, then LoadInputMethods fills the checked list.
 * While LoadSettings runs, the loading flag keeps most change handlers from acting. After that,
 * each handler replaces its own dictionary entry and enables the caller's apply button. The rows
 * of the input-method list follow the enumeration order of inputMethodNames, and
 * OnInputMethodsChanged maps row indexes back to keys by that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

internal class OptionsControl : UserControl
{
	/// <summary>
	/// The chosen wildcard name is kept here and never written to settings by this control, so a
	/// caller must read it to use it. LoadSettings and OnWildcardChanged assign it.
	/// </summary>
	public string SelectedWildcardName = StringDecoder.a("");

	/// <summary>
	/// This is the caller's dictionary, not a copy, so every handler edit shows up at once in the
	/// caller's data, before apply is pressed.
	/// </summary>
	private Dictionary<string, string> settings;

	private Dictionary<string, string> oneKeySettings;

	/// <summary>
	/// Maps a stored key to the text shown in the checked list; the enumeration order sets which
	/// row each key occupies.
	/// </summary>
	private Dictionary<string, string> inputMethodNames;

	private Button applyButton;

	/// <summary>
	/// True only while LoadSettings runs, so that filling the controls does not rewrite settings or
	/// enable the apply button.
	/// </summary>
	private bool loading;

	private IContainer components;

	private Label titleLabel;

	private CheckBox primaryOptionCheckBox;

	private CheckBox secondOptionCheckBox;

	private CheckBox thirdOptionCheckBox;

	private Label oneKeyLabel;

	private ComboBox oneKeyComboBox;

	private CheckedListBox inputMethodCheckedListBox;

	private Label inputMethodLabel;

	private Label firstKeyLabel;

	private Label secondKeyLabel;

	private ComboBox firstKeyComboBox;

	private ComboBox secondKeyComboBox;

	private Label firstKeyHintLabel;

	private Label secondKeyHintLabel;

	private Label wildcardLabel;

	private ComboBox wildcardComboBox;

	private GroupBox keyGroupBox;

	private GroupBox basicGroupBox;

	private CheckBox exclusiveOptionCheckBox;

	public OptionsControl(Dictionary<string, string> dictionary, Dictionary<string, string> oneKeyDictionary, Dictionary<string, string> generalInputmethods, Button button)
	{
		settings = dictionary;
		oneKeySettings = oneKeyDictionary;
		applyButton = button;
		// Must run before LoadSettings and LoadInputMethods, because both of them touch the
		// controls it creates.
		InitializeComponent();
		inputMethodNames = new Dictionary<string, string>();
		// The culture name is compared exactly against two fixed names, and every other culture
		// takes the last branch; each branch adds the same four keys with different display text.
		string cultureName = CultureInfo.CurrentUICulture.Name;
		if (cultureName.Equals(StringDecoder.a("ᓣᓑᒖᒽᓀ")))
		{
			inputMethodNames.Add(StringDecoder.a("ᒼᓖᓊᓛᓝᒶᓊᓗᓍᓊᓛᓒᓗ"), StringDecoder.a("淦皼腑걜"));
			inputMethodNames.Add(StringDecoder.a("ᒽᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒶᓊᓗᓍᓊᓛᓒᓗᓜ"), StringDecoder.a("攜釚腑걜"));
			inputMethodNames.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ"), StringDecoder.a("摲겊"));
			inputMethodNames.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓜᓒᓖᓙᓕᓎᓡᒖᓌᓒᓗ"), StringDecoder.a("邊穼"));
		}
		else if (cultureName.Equals(StringDecoder.a("ᓣᓑᒖᒬᒷ")))
		{
			inputMethodNames.Add(StringDecoder.a("ᒼᓖᓊᓛᓝᒶᓊᓗᓍᓊᓛᓒᓗ"), StringDecoder.a("淦皼腑걜"));
			inputMethodNames.Add(StringDecoder.a("ᒽᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒶᓊᓗᓍᓊᓛᓒᓗᓜ"), StringDecoder.a("掉鍈腑걜"));
			inputMethodNames.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ"), StringDecoder.a("挼곲"));
			inputMethodNames.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓜᓒᓖᓙᓕᓎᓡᒖᓌᓒᓗ"), StringDecoder.a("迩穼"));
		}
		else
		{
			inputMethodNames.Add(StringDecoder.a("ᒼᓖᓊᓛᓝᒶᓊᓗᓍᓊᓛᓒᓗ"), StringDecoder.a("ᒼᓖᓊᓛᓝᒉᒹᓑᓘᓗᓝᓒᓌ"));
			inputMethodNames.Add(StringDecoder.a("ᒽᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒶᓊᓗᓍᓊᓛᓒᓗᓜ"), StringDecoder.a("ᒽᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒉᒹᓑᓘᓗᓎᓝᓒᓌ"));
			inputMethodNames.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ"), StringDecoder.a("ᒬᓊᓗᓐᓓᓒᓎ"));
			inputMethodNames.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓜᓒᓖᓙᓕᓎᓡᒖᓌᓒᓗ"), StringDecoder.a("ᒼᓒᓖᓙᓕᓎᓡ"));
		}
		// Extra input methods are added after the four built-in ones, so their rows come last; a
		// key that is already present makes Dictionary.Add throw.
		foreach (KeyValuePair<string, string> entry in generalInputmethods)
		{
			inputMethodNames.Add(entry.Key, entry.Value);
		}
		LoadSettings();
		LoadInputMethods();
	}

	private void LoadSettings()
	{
		loading = true;
		// A missing key leaves value null, which does not match, so this box defaults to checked;
		// the next three boxes are checked only on an exact match and default to unchecked.
		settings.TryGetValue(StringDecoder.a("ᒲᓐᓗᓘᓛᓎᒼᓑᓒᓏᓝᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), out string value);
		if (value == StringDecoder.a("ᓝᓛᓞᓎ"))
		{
			primaryOptionCheckBox.Checked = false;
		}
		else
		{
			primaryOptionCheckBox.Checked = true;
		}
		settings.TryGetValue(StringDecoder.a("ᒮᓗᓊᓋᓕᓎᓜᒬᓊᓙᓜᒵᓘᓌᓔᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎ"), out value);
		if (value == StringDecoder.a("ᓝᓛᓞᓎ"))
		{
			exclusiveOptionCheckBox.Checked = true;
		}
		else
		{
			exclusiveOptionCheckBox.Checked = false;
		}
		settings.TryGetValue(StringDecoder.a("ᒽᓘᓐᓐᓕᓎᒲᓗᓙᓞᓝᒶᓎᓝᓑᓘᓍᓀᓒᓝᓑᒬᓘᓗᓝᓛᓘᓕᒫᓊᓌᓔᓜᓕᓊᓜᓑ"), out value);
		if (value == StringDecoder.a("ᓝᓛᓞᓎ"))
		{
			secondOptionCheckBox.Checked = true;
		}
		else
		{
			secondOptionCheckBox.Checked = false;
		}
		settings.TryGetValue(StringDecoder.a("ᒼᓑᓘᓞᓕᓍᒾᓜᓎᒷᓘᓝᓒᓏᓢᓀᓒᓗᓍᓘᓠ"), out value);
		if (value == StringDecoder.a("ᓝᓛᓞᓎ"))
		{
			thirdOptionCheckBox.Checked = true;
		}
		else
		{
			thirdOptionCheckBox.Checked = false;
		}
		// Only an exact match selects item 1; any other value, including a missing key, selects
		// item 0.
		oneKeySettings.TryGetValue(StringDecoder.a("ᒼᓑᓘᓛᓝᓌᓞᓝᒴᓎᓢ"), out value);
		if (value == StringDecoder.a("ᓧ"))
		{
			oneKeyComboBox.SelectedIndex = 1;
			oneKeyComboBox.Text = StringDecoder.a("ᓧ");
		}
		else
		{
			oneKeyComboBox.SelectedIndex = 0;
			oneKeyComboBox.Text = StringDecoder.a("ᓉ");
		}
		int index = 0;
		settings.TryGetValue(StringDecoder.a("ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), out value);
		string firstKey = StringDecoder.a("");
		// Only the first character of the stored value is kept; for example, a three-character
		// value becomes its first character, and a null or empty value leaves the key unset.
		if (value != null && value.Length > 0)
		{
			if (value.Length > 1)
			{
				value = value.Remove(1);
			}
			firstKey = value;
		}
		string noneText = StringDecoder.a("ᒷᓘᓗᓎ");
		// Item 0 is the none entry and items 1 to 26 are the characters 'a' to 'z', since 97 is
		// 'a' in ASCII; so a letter sits at index letter minus 'a' plus 1.
		firstKeyComboBox.Items.Add(noneText);
		index = 0;
		for (; index < 26; index++)
		{
			firstKeyComboBox.Items.Add((char)(97 + index));
		}
		if (firstKey.Length > 0)
		{
			// Setting Text on a DropDownList combo selects the item whose text matches the stored
			// character.
			firstKeyComboBox.Text = firstKey;
		}
		else
		{
			firstKeyComboBox.SelectedIndex = 0;
			firstKeyComboBox.Text = noneText;
		}
		settings.TryGetValue(StringDecoder.a("ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ"), out value);
		string secondKey = StringDecoder.a("");
		if (value != null && value.Length > 0)
		{
			if (value.Length > 1)
			{
				value = value.Remove(1);
			}
			secondKey = value;
		}
		// The second key combo gets the same none entry plus a to z layout as the first, so index
		// 0 means none in both.
		secondKeyComboBox.Items.Add(noneText);
		index = 0;
		for (; index < 26; index++)
		{
			secondKeyComboBox.Items.Add((char)(97 + index));
		}
		if (secondKey.Length > 0)
		{
			secondKeyComboBox.Text = secondKey;
		}
		else
		{
			secondKeyComboBox.SelectedIndex = 0;
			secondKeyComboBox.Text = noneText;
		}
		ModuleRegistry registry = ModuleRegistry.a;
		// When the registry is null, the wildcard controls keep their designer state and
		// SelectedWildcardName keeps its initial value.
		if (registry != null)
		{
			if (!registry.moduleWithWildcardNameExists(StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒓ")))
			{
				wildcardComboBox.Enabled = false;
				wildcardLabel.Enabled = false;
				SelectedWildcardName = StringDecoder.a("");
			}
			else
			{
				wildcardComboBox.Enabled = true;
				wildcardLabel.Enabled = true;
				wildcardComboBox.SelectedIndex = 0;
				SelectedWildcardName = StringDecoder.a("");
				settings.TryGetValue(StringDecoder.a("ᒪᓌᓝᓒᓟᓊᓝᓎᓍᒪᓛᓘᓞᓗᓍᒯᓒᓕᓝᓎᓛᓜ"), out value);
				// The stored list is read only if it starts with the six-character prefix, which
				// Remove(0, 6) then strips.
				if (value != null && value.Length > 0 && value.StartsWith(StringDecoder.a("ᒪᒻᒻᒪᓂᒣ")))
				{
					string list = value.Remove(0, 6);
					// Each character of the separator string splits the list on its own, and empty
					// entries are kept.
					string[] names = list.Split(StringDecoder.a("ᒕᒉ").ToCharArray());
					// The first name that matches wins and selects combo index 1, 2 or 3, the same
					// index-to-name mapping that OnWildcardChanged uses.
					foreach (string name in names)
					{
						if (name == StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ"))
						{
							wildcardComboBox.SelectedIndex = 1;
							SelectedWildcardName = name;
							break;
						}
						if (name == StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗ"))
						{
							wildcardComboBox.SelectedIndex = 2;
							SelectedWildcardName = name;
							break;
						}
						if (name == StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗᒖᒱᓊᓗᓢᓞᒹᓒᓗᓢᓒᓗ"))
						{
							wildcardComboBox.SelectedIndex = 3;
							SelectedWildcardName = name;
							break;
						}
					}
				}
			}
		}
		loading = false;
	}

	private void LoadInputMethods()
	{
		// This uses the same prefixed, separated format as the wildcard list; the keys it names
		// are the hidden input methods.
		settings.TryGetValue(StringDecoder.a("ᒶᓘᓍᓞᓕᓎᓜᒼᓞᓙᓙᓛᓎᓜᓜᓎᓍᒯᓛᓘᓖᒾᒲ"), out string value);
		List<string> hidden = new List<string>();
		if (value != null && value.Length > 0 && value.StartsWith(StringDecoder.a("ᒪᒻᒻᒪᓂᒣ")))
		{
			string list = value.Remove(0, 6);
			string[] parts = list.Split(StringDecoder.a("ᒕᒉ").ToCharArray());
			foreach (string part in parts)
			{
				hidden.Add(part);
			}
		}
		foreach (KeyValuePair<string, string> entry in inputMethodNames)
		{
			bool visible = true;
			if (hidden.Contains(entry.Key))
			{
				visible = false;
			}
			// A row is checked, meaning shown, unless its key is in the hidden list.
			inputMethodCheckedListBox.Items.Add(entry.Value, visible);
		}
	}

	private void OnPrimaryOptionChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		try
		{
			// Removing first and then adding replaces the entry, because Add throws on a key that
			// already exists.
			settings.Remove(StringDecoder.a("ᒲᓐᓗᓘᓛᓎᒼᓑᓒᓏᓝᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎᒴᓎᓢ"));
		}
		catch
		{
		}
		// The stored value is the reverse of the box: unchecking writes the value that
		// LoadSettings compares against to uncheck it. Checking also clears the exclusive box,
		// which fires that box's handler, so the two boxes are never both checked.
		if (primaryOptionCheckBox.Checked)
		{
			settings.Add(StringDecoder.a("ᒲᓐᓗᓘᓛᓎᒼᓑᓒᓏᓝᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), StringDecoder.a("ᓏᓊᓕᓜᓎ"));
			exclusiveOptionCheckBox.Checked = false;
		}
		else
		{
			settings.Add(StringDecoder.a("ᒲᓐᓗᓘᓛᓎᒼᓑᓒᓏᓝᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), StringDecoder.a("ᓝᓛᓞᓎ"));
		}
		applyButton.Enabled = true;
	}

	private void OnExclusiveOptionChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		try
		{
			settings.Remove(StringDecoder.a("ᒮᓗᓊᓋᓕᓎᓜᒬᓊᓙᓜᒵᓘᓌᓔᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎ"));
		}
		catch
		{
		}
		if (exclusiveOptionCheckBox.Checked)
		{
			settings.Add(StringDecoder.a("ᒮᓗᓊᓋᓕᓎᓜᒬᓊᓙᓜᒵᓘᓌᓔᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎ"), StringDecoder.a("ᓝᓛᓞᓎ"));
			// This mirrors OnPrimaryOptionChanged: checking the exclusive box clears the primary
			// box, and that handler then writes its own key as well.
			primaryOptionCheckBox.Checked = false;
		}
		else
		{
			settings.Add(StringDecoder.a("ᒮᓗᓊᓋᓕᓎᓜᒬᓊᓙᓜᒵᓘᓌᓔᒪᓜᒪᓕᓙᓑᓊᓗᓞᓖᓎᓛᓒᓌᒶᓘᓍᓎᒽᓘᓐᓐᓕᓎ"), StringDecoder.a("ᓏᓊᓕᓜᓎ"));
		}
		applyButton.Enabled = true;
	}

	private void OnSecondOptionChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		try
		{
			settings.Remove(StringDecoder.a("ᒽᓘᓐᓐᓕᓎᒲᓗᓙᓞᓝᒶᓎᓝᓑᓘᓍᓀᓒᓝᓑᒬᓘᓗᓝᓛᓘᓕᒫᓊᓌᓔᓜᓕᓊᓜᓑ"));
		}
		catch
		{
		}
		if (secondOptionCheckBox.Checked)
		{
			settings.Add(StringDecoder.a("ᒽᓘᓐᓐᓕᓎᒲᓗᓙᓞᓝᒶᓎᓝᓑᓘᓍᓀᓒᓝᓑᒬᓘᓗᓝᓛᓘᓕᒫᓊᓌᓔᓜᓕᓊᓜᓑ"), StringDecoder.a("ᓝᓛᓞᓎ"));
		}
		else
		{
			settings.Add(StringDecoder.a("ᒽᓘᓐᓐᓕᓎᒲᓗᓙᓞᓝᒶᓎᓝᓑᓘᓍᓀᓒᓝᓑᒬᓘᓗᓝᓛᓘᓕᒫᓊᓌᓔᓜᓕᓊᓜᓑ"), StringDecoder.a("ᓏᓊᓕᓜᓎ"));
		}
		applyButton.Enabled = true;
	}

	private void OnThirdOptionChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		try
		{
			settings.Remove(StringDecoder.a("ᒼᓑᓘᓞᓕᓍᒾᓜᓎᒷᓘᓝᓒᓏᓢᓀᓒᓗᓍᓘᓠ"));
		}
		catch
		{
		}
		if (thirdOptionCheckBox.Checked)
		{
			settings.Add(StringDecoder.a("ᒼᓑᓘᓞᓕᓍᒾᓜᓎᒷᓘᓝᓒᓏᓢᓀᓒᓗᓍᓘᓠ"), StringDecoder.a("ᓝᓛᓞᓎ"));
		}
		else
		{
			settings.Add(StringDecoder.a("ᒼᓑᓘᓞᓕᓍᒾᓜᓎᒷᓘᓝᓒᓏᓢᓀᓒᓗᓍᓘᓠ"), StringDecoder.a("ᓏᓊᓕᓜᓎ"));
		}
		applyButton.Enabled = true;
	}

	private void OnOneKeyChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		try
		{
			oneKeySettings.Remove(StringDecoder.a("ᒼᓑᓘᓛᓝᓌᓞᓝᒴᓎᓢ"));
		}
		catch
		{
		}
		// Index 1 stores the value that LoadSettings turns back into index 1; every other index
		// stores the second value.
		if (oneKeyComboBox.SelectedIndex == 1)
		{
			oneKeySettings.Add(StringDecoder.a("ᒼᓑᓘᓛᓝᓌᓞᓝᒴᓎᓢ"), StringDecoder.a("ᓧ"));
		}
		else
		{
			oneKeySettings.Add(StringDecoder.a("ᒼᓑᓘᓛᓝᓌᓞᓝᒴᓎᓢ"), StringDecoder.a("ᓉ"));
		}
		applyButton.Enabled = true;
	}

	private void OnInputMethodsChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		// If the click left no row checked, the selected row is checked again, so at least one
		// input method always stays shown.
		if (inputMethodCheckedListBox.CheckedItems.Count == 0)
		{
			inputMethodCheckedListBox.SetItemChecked(inputMethodCheckedListBox.SelectedIndex, true);
		}
		try
		{
			settings.Remove(StringDecoder.a("ᒶᓘᓍᓞᓕᓎᓜᒼᓞᓙᓙᓛᓎᓜᓜᓎᓍᒯᓛᓘᓖᒾᒲ"));
		}
		catch
		{
		}
		int index = 0;
		List<string> hidden = new List<string>();
		// The row index goes up in step with inputMethodNames, which relies on the rows having
		// been added in this same order.
		foreach (KeyValuePair<string, string> entry in inputMethodNames)
		{
			if (!inputMethodCheckedListBox.GetItemChecked(index))
			{
				hidden.Add(entry.Key);
			}
			index++;
		}
		// LoadInputMethods reads this key back only if the stored text starts with the
		// six-character prefix.
		settings.Add(StringDecoder.a("ᒶᓘᓍᓞᓕᓎᓜᒼᓞᓙᓙᓛᓎᓜᓜᓎᓍᒯᓛᓘᓖᒾᒲ"), ListSerializer.Serialize(hidden));
		applyButton.Enabled = true;
	}

	private void OnFirstKeyChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		// Picking the letter the second combo already shows is undone. The first combo is reset to
		// a fixed default letter, or to an alternative when the second combo already shows that
		// default, or else to the first character of the previously stored key. Setting Text fires
		// this handler again, and that second call stores the replacement.
		if (firstKeyComboBox.SelectedIndex != 0 && firstKeyComboBox.Text == secondKeyComboBox.Text)
		{
			string previous;
			settings.TryGetValue(StringDecoder.a("ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), out previous);
			string replacement = StringDecoder.a("ᓜ");
			if (secondKeyComboBox.Text == StringDecoder.a("ᓜ"))
			{
				replacement = StringDecoder.a("ᓐ");
			}
			else if (previous != null && previous.Length > 0)
			{
				replacement = previous.Substring(0, 1);
			}
			firstKeyComboBox.Text = replacement;
			return;
		}
		try
		{
			settings.Remove(StringDecoder.a("ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ"));
		}
		catch
		{
		}
		// The none entry at index 0 stores the fixed none value instead of the item text.
		if (firstKeyComboBox.SelectedIndex == 0)
		{
			settings.Add(StringDecoder.a("ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), StringDecoder.a(""));
		}
		else
		{
			settings.Add(StringDecoder.a("ᒬᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒴᓎᓢ"), firstKeyComboBox.Text);
		}
		applyButton.Enabled = true;
	}

	private void OnSecondKeyChanged(object sender, EventArgs args)
	{
		if (loading)
		{
			return;
		}
		// This mirrors OnFirstKeyChanged with the roles swapped, and its default and alternative
		// letters are in the reverse order.
		if (secondKeyComboBox.SelectedIndex != 0 && secondKeyComboBox.Text == firstKeyComboBox.Text)
		{
			string previous;
			settings.TryGetValue(StringDecoder.a("ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ"), out previous);
			string replacement = StringDecoder.a("ᓐ");
			if (firstKeyComboBox.Text == StringDecoder.a("ᓐ"))
			{
				replacement = StringDecoder.a("ᓜ");
			}
			else if (previous != null && previous.Length > 0)
			{
				replacement = previous.Substring(0, 1);
			}
			secondKeyComboBox.Text = replacement;
			return;
		}
		try
		{
			settings.Remove(StringDecoder.a("ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ"));
		}
		catch
		{
		}
		if (secondKeyComboBox.SelectedIndex == 0)
		{
			settings.Add(StringDecoder.a("ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ"), StringDecoder.a(""));
		}
		else
		{
			settings.Add(StringDecoder.a("ᒻᓎᓙᓎᓊᓝᒵᓊᓜᓝᒬᓘᓖᓖᓒᓝᒽᓎᓡᓝᒴᓎᓢ"), secondKeyComboBox.Text);
		}
		applyButton.Enabled = true;
	}

	private void OnWildcardChanged(object sender, EventArgs args)
	{
		// The indexes map to names in the same order LoadSettings uses, and -1 falls to the
		// default case. This handler does not check loading, so it also runs when LoadSettings
		// sets SelectedIndex and enables the apply button then.
		switch (wildcardComboBox.SelectedIndex)
		{
		case 0:
			SelectedWildcardName = StringDecoder.a("");
			break;
		case 1:
			SelectedWildcardName = StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ");
			break;
		case 2:
			SelectedWildcardName = StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗ");
			break;
		case 3:
			SelectedWildcardName = StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗᒖᒱᓊᓗᓢᓞᒹᓒᓗᓢᓒᓗ");
			break;
		default:
			SelectedWildcardName = StringDecoder.a("");
			break;
		}
		applyButton.Enabled = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every control and applies its localized layout and text from the resource manager.
	/// It puts two items in the one-key combo and four in the wildcard combo, and the handlers'
	/// index tests depend on those counts. It also connects each control's change event to its
	/// handler.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsControl));
		titleLabel = new Label();
		primaryOptionCheckBox = new CheckBox();
		secondOptionCheckBox = new CheckBox();
		thirdOptionCheckBox = new CheckBox();
		oneKeyLabel = new Label();
		oneKeyComboBox = new ComboBox();
		inputMethodCheckedListBox = new CheckedListBox();
		inputMethodLabel = new Label();
		firstKeyLabel = new Label();
		secondKeyLabel = new Label();
		firstKeyComboBox = new ComboBox();
		secondKeyComboBox = new ComboBox();
		firstKeyHintLabel = new Label();
		secondKeyHintLabel = new Label();
		wildcardLabel = new Label();
		wildcardComboBox = new ComboBox();
		keyGroupBox = new GroupBox();
		basicGroupBox = new GroupBox();
		exclusiveOptionCheckBox = new CheckBox();
		keyGroupBox.SuspendLayout();
		basicGroupBox.SuspendLayout();
		SuspendLayout();
		titleLabel.AccessibleDescription = null;
		titleLabel.AccessibleName = null;
		resources.ApplyResources(titleLabel, StringDecoder.a("ᓞᓈᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ"));
		titleLabel.Font = null;
		titleLabel.Name = StringDecoder.a("ᓞᓈᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ");
		primaryOptionCheckBox.AccessibleDescription = null;
		primaryOptionCheckBox.AccessibleName = null;
		resources.ApplyResources(primaryOptionCheckBox, StringDecoder.a("ᓞᓈᓜᓑᓒᓏᓝᒴᓎᓢᒬᓑᓎᓌᓔᒫᓘᓡ"));
		primaryOptionCheckBox.BackgroundImage = null;
		primaryOptionCheckBox.Font = null;
		primaryOptionCheckBox.Name = StringDecoder.a("ᓞᓈᓜᓑᓒᓏᓝᒴᓎᓢᒬᓑᓎᓌᓔᒫᓘᓡ");
		primaryOptionCheckBox.UseVisualStyleBackColor = true;
		primaryOptionCheckBox.CheckedChanged += OnPrimaryOptionChanged;
		secondOptionCheckBox.AccessibleDescription = null;
		secondOptionCheckBox.AccessibleName = null;
		resources.ApplyResources(secondOptionCheckBox, StringDecoder.a("ᓞᓈᓌᓝᓛᓕᒫᓊᓌᓔᓜᓕᓊᓜᓑᒬᓑᓎᓌᓔᒫᓘᓡ"));
		secondOptionCheckBox.BackgroundImage = null;
		secondOptionCheckBox.Font = null;
		secondOptionCheckBox.Name = StringDecoder.a("ᓞᓈᓌᓝᓛᓕᒫᓊᓌᓔᓜᓕᓊᓜᓑᒬᓑᓎᓌᓔᒫᓘᓡ");
		secondOptionCheckBox.UseVisualStyleBackColor = true;
		secondOptionCheckBox.CheckedChanged += OnSecondOptionChanged;
		thirdOptionCheckBox.AccessibleDescription = null;
		thirdOptionCheckBox.AccessibleName = null;
		resources.ApplyResources(thirdOptionCheckBox, StringDecoder.a("ᓞᓈᓗᓘᓝᓒᓏᓢᒬᓑᓎᓌᓔᒫᓘᓡ"));
		thirdOptionCheckBox.BackgroundImage = null;
		thirdOptionCheckBox.Font = null;
		thirdOptionCheckBox.Name = StringDecoder.a("ᓞᓈᓗᓘᓝᓒᓏᓢᒬᓑᓎᓌᓔᒫᓘᓡ");
		thirdOptionCheckBox.UseVisualStyleBackColor = true;
		thirdOptionCheckBox.CheckedChanged += OnThirdOptionChanged;
		oneKeyLabel.AccessibleDescription = null;
		oneKeyLabel.AccessibleName = null;
		resources.ApplyResources(oneKeyLabel, StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒼᓑᓘᓛᓌᓞᓝ"));
		oneKeyLabel.Font = null;
		oneKeyLabel.Name = StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒼᓑᓘᓛᓌᓞᓝ");
		oneKeyComboBox.AccessibleDescription = null;
		oneKeyComboBox.AccessibleName = null;
		resources.ApplyResources(oneKeyComboBox, StringDecoder.a("ᓞᓈᓜᓑᓘᓛᓝᓌᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡ"));
		oneKeyComboBox.BackgroundImage = null;
		oneKeyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		oneKeyComboBox.Font = null;
		oneKeyComboBox.FormattingEnabled = true;
		oneKeyComboBox.Items.AddRange(new object[2]
		{
			resources.GetString(StringDecoder.a("ᓞᓈᓜᓑᓘᓛᓝᓌᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜ")),
			resources.GetString(StringDecoder.a("ᓞᓈᓜᓑᓘᓛᓝᓌᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒚ"))
		});
		oneKeyComboBox.Name = StringDecoder.a("ᓞᓈᓜᓑᓘᓛᓝᓌᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡ");
		oneKeyComboBox.SelectedIndexChanged += OnOneKeyChanged;
		inputMethodCheckedListBox.AccessibleDescription = null;
		inputMethodCheckedListBox.AccessibleName = null;
		resources.ApplyResources(inputMethodCheckedListBox, StringDecoder.a("ᓞᓈᓖᓘᓍᓞᓕᓎᒬᓑᓎᓌᓔᒵᓒᓜᓝᒫᓘᓡ"));
		inputMethodCheckedListBox.BackgroundImage = null;
		inputMethodCheckedListBox.CheckOnClick = true;
		inputMethodCheckedListBox.Font = null;
		inputMethodCheckedListBox.FormattingEnabled = true;
		inputMethodCheckedListBox.Name = StringDecoder.a("ᓞᓈᓖᓘᓍᓞᓕᓎᒬᓑᓎᓌᓔᒵᓒᓜᓝᒫᓘᓡ");
		inputMethodCheckedListBox.UseCompatibleTextRendering = true;
		inputMethodCheckedListBox.SelectedValueChanged += OnInputMethodsChanged;
		inputMethodLabel.AccessibleDescription = null;
		inputMethodLabel.AccessibleName = null;
		resources.ApplyResources(inputMethodLabel, StringDecoder.a("ᓞᓈᓖᓘᓍᓞᓕᓎᒵᓊᓋᓎᓕ"));
		inputMethodLabel.Font = null;
		inputMethodLabel.Name = StringDecoder.a("ᓞᓈᓖᓘᓍᓞᓕᓎᒵᓊᓋᓎᓕ");
		firstKeyLabel.AccessibleDescription = null;
		firstKeyLabel.AccessibleName = null;
		resources.ApplyResources(firstKeyLabel, StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒬᓑᓒᓗᓎᓜᓎᒽᓘᓐᓐᓕᓎ"));
		firstKeyLabel.Font = null;
		firstKeyLabel.Name = StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒬᓑᓒᓗᓎᓜᓎᒽᓘᓐᓐᓕᓎ");
		secondKeyLabel.AccessibleDescription = null;
		secondKeyLabel.AccessibleName = null;
		resources.ApplyResources(secondKeyLabel, StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒻᓎᓙᓎᓊᓝ"));
		secondKeyLabel.Font = null;
		secondKeyLabel.Name = StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒻᓎᓙᓎᓊᓝ");
		firstKeyComboBox.AccessibleDescription = null;
		firstKeyComboBox.AccessibleName = null;
		resources.ApplyResources(firstKeyComboBox, StringDecoder.a("ᓞᓈᓌᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒬᓘᓖᓋᓘᒫᓘᓡ"));
		firstKeyComboBox.BackgroundImage = null;
		firstKeyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		firstKeyComboBox.Font = null;
		firstKeyComboBox.FormattingEnabled = true;
		firstKeyComboBox.Name = StringDecoder.a("ᓞᓈᓌᓑᓒᓗᓎᓜᓎᒬᓘᓗᓟᓎᓛᓝᓎᓛᒽᓘᓐᓐᓕᓎᒬᓘᓖᓋᓘᒫᓘᓡ");
		firstKeyComboBox.SelectedIndexChanged += OnFirstKeyChanged;
		secondKeyComboBox.AccessibleDescription = null;
		secondKeyComboBox.AccessibleName = null;
		resources.ApplyResources(secondKeyComboBox, StringDecoder.a("ᓞᓈᓛᓎᓙᓎᓊᓝᒬᓘᓖᓋᓘᒫᓘᓡ"));
		secondKeyComboBox.BackgroundImage = null;
		secondKeyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		secondKeyComboBox.Font = null;
		secondKeyComboBox.FormattingEnabled = true;
		secondKeyComboBox.Name = StringDecoder.a("ᓞᓈᓛᓎᓙᓎᓊᓝᒬᓘᓖᓋᓘᒫᓘᓡ");
		secondKeyComboBox.SelectedIndexChanged += OnSecondKeyChanged;
		firstKeyHintLabel.AccessibleDescription = null;
		firstKeyHintLabel.AccessibleName = null;
		resources.ApplyResources(firstKeyHintLabel, StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒬᓝᓛᓕᒪᓕᓝᒚ"));
		firstKeyHintLabel.Font = null;
		firstKeyHintLabel.Name = StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒬᓝᓛᓕᒪᓕᓝᒚ");
		secondKeyHintLabel.AccessibleDescription = null;
		secondKeyHintLabel.AccessibleName = null;
		resources.ApplyResources(secondKeyHintLabel, StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒬᓝᓛᓕᒪᓕᓝᒛ"));
		secondKeyHintLabel.Font = null;
		secondKeyHintLabel.Name = StringDecoder.a("ᓞᓈᓕᓊᓋᓎᓕᒬᓝᓛᓕᒪᓕᓝᒛ");
		wildcardLabel.AccessibleDescription = null;
		wildcardLabel.AccessibleName = null;
		resources.ApplyResources(wildcardLabel, StringDecoder.a("ᓞᓈᓕᓘᓘᓔᓞᓙᒵᓊᓋᓎᓕ"));
		wildcardLabel.Font = null;
		wildcardLabel.Name = StringDecoder.a("ᓞᓈᓕᓘᓘᓔᓞᓙᒵᓊᓋᓎᓕ");
		wildcardComboBox.AccessibleDescription = null;
		wildcardComboBox.AccessibleName = null;
		resources.ApplyResources(wildcardComboBox, StringDecoder.a("ᓞᓈᓛᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒬᓘᓖᓋᓘᒫᓘᓡ"));
		wildcardComboBox.BackgroundImage = null;
		wildcardComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		wildcardComboBox.Font = null;
		wildcardComboBox.FormattingEnabled = true;
		wildcardComboBox.Items.AddRange(new object[4]
		{
			resources.GetString(StringDecoder.a("ᓞᓈᓛᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜ")),
			resources.GetString(StringDecoder.a("ᓞᓈᓛᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒚ")),
			resources.GetString(StringDecoder.a("ᓞᓈᓛᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒛ")),
			resources.GetString(StringDecoder.a("ᓞᓈᓛᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒜ"))
		});
		wildcardComboBox.Name = StringDecoder.a("ᓞᓈᓛᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒬᓘᓖᓋᓘᒫᓘᓡ");
		wildcardComboBox.SelectedIndexChanged += OnWildcardChanged;
		keyGroupBox.AccessibleDescription = null;
		keyGroupBox.AccessibleName = null;
		resources.ApplyResources(keyGroupBox, StringDecoder.a("ᓞᓈᓜᓑᓘᓛᓝᓌᓞᓝᒰᓛᓘᓞᓙ"));
		keyGroupBox.BackgroundImage = null;
		keyGroupBox.Controls.Add(oneKeyLabel);
		keyGroupBox.Controls.Add(oneKeyComboBox);
		keyGroupBox.Controls.Add(firstKeyLabel);
		keyGroupBox.Controls.Add(secondKeyHintLabel);
		keyGroupBox.Controls.Add(secondKeyLabel);
		keyGroupBox.Controls.Add(firstKeyHintLabel);
		keyGroupBox.Controls.Add(firstKeyComboBox);
		keyGroupBox.Controls.Add(secondKeyComboBox);
		keyGroupBox.Font = null;
		keyGroupBox.Name = StringDecoder.a("ᓞᓈᓜᓑᓘᓛᓝᓌᓞᓝᒰᓛᓘᓞᓙ");
		keyGroupBox.TabStop = false;
		basicGroupBox.AccessibleDescription = null;
		basicGroupBox.AccessibleName = null;
		resources.ApplyResources(basicGroupBox, StringDecoder.a("ᓞᓈᓋᓊᓜᓒᓌᒰᓛᓘᓞᓙ"));
		basicGroupBox.BackgroundImage = null;
		basicGroupBox.Controls.Add(exclusiveOptionCheckBox);
		basicGroupBox.Controls.Add(inputMethodLabel);
		basicGroupBox.Controls.Add(primaryOptionCheckBox);
		basicGroupBox.Controls.Add(secondOptionCheckBox);
		basicGroupBox.Controls.Add(thirdOptionCheckBox);
		basicGroupBox.Controls.Add(inputMethodCheckedListBox);
		basicGroupBox.Font = null;
		basicGroupBox.Name = StringDecoder.a("ᓞᓈᓋᓊᓜᓒᓌᒰᓛᓘᓞᓙ");
		basicGroupBox.TabStop = false;
		exclusiveOptionCheckBox.AccessibleDescription = null;
		exclusiveOptionCheckBox.AccessibleName = null;
		resources.ApplyResources(exclusiveOptionCheckBox, StringDecoder.a("ᓞᓈᓌᓊᓙᓜᓕᓘᓌᓔᒬᓑᓎᓌᓔᒫᓘᓡ"));
		exclusiveOptionCheckBox.BackgroundImage = null;
		exclusiveOptionCheckBox.Font = null;
		exclusiveOptionCheckBox.Name = StringDecoder.a("ᓞᓈᓌᓊᓙᓜᓕᓘᓌᓔᒬᓑᓎᓌᓔᒫᓘᓡ");
		exclusiveOptionCheckBox.UseVisualStyleBackColor = true;
		exclusiveOptionCheckBox.CheckedChanged += OnExclusiveOptionChanged;
		AccessibleDescription = null;
		AccessibleName = null;
		base.AutoScaleMode = AutoScaleMode.None;
		resources.ApplyResources(this, StringDecoder.a("ᒍᓝᓑᓒᓜ"));
		BackgroundImage = null;
		base.Controls.Add(basicGroupBox);
		base.Controls.Add(keyGroupBox);
		base.Controls.Add(wildcardComboBox);
		base.Controls.Add(wildcardLabel);
		base.Controls.Add(titleLabel);
		Font = null;
		base.Name = StringDecoder.a("ᒹᓊᓗᓎᓕᒰᓎᓗᓎᓛᓊᓕ");
		keyGroupBox.ResumeLayout(false);
		keyGroupBox.PerformLayout();
		basicGroupBox.ResumeLayout(false);
		basicGroupBox.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
