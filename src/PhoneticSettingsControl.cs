/*
 * A settings panel that edits two string dictionaries supplied by its creator, one for each group
 * box, and enables the supplied OK button whenever a value changes. The constructor builds the
 * controls and then calls Load, which copies each stored entry into a control. The change handlers
 * write values back to the dictionaries by removing the key and adding it again. isLoading keeps
 * only the two layout handlers from writing while Load runs. The checkbox, spinner and
 * selection-key handlers have no such guard, so Load's own assignments can reach them too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

class PhoneticSettingsControl :UserControl
{
	/// <summary>
	/// Holds the caller's dictionary by reference, so edits made here are visible to the caller; it
	/// backs the second group box (phoneticLayoutComboBox and 効果音).
	/// </summary>
	private Dictionary<string, string> setting;
	/// <summary>
	/// Also the caller's dictionary by reference; it backs the first group box: selection keys,
	/// layout, the two checkboxes beside the layout and 読み速度.
	/// </summary>
	private Dictionary<string, string> smartPhoneticDictionary;
	/// <summary>
	/// Enabled by every handler that stores a value.
	/// </summary>
	System.Windows.Forms.Button okButton;
	/// <summary>
	/// Set only for the duration of Load; the two layout handlers return at once while it is true.
	/// </summary>
	bool isLoading = false;
	private IContainer components;
	private GroupBox groupBox1;
	private Label label1;
	private GroupBox groupBox2;
	private CheckBox 使用数;
	private CheckBox 効果音;
	private Label label2;
	private Label label3;
	private CheckBox モーション有効;
	private CheckBox 停止写真記録;
	private Label label4;
	private Label label5;
	private Label label6;
	private Label selectionKeysLabel;
	private ComboBox selectionKeysComboBox;
	private Label label7;
	private NumericUpDown 読み速度;
	private Label label8;
	private Label label9;
	private ComboBox smartPhoneticLayoutComboBox;
	private ComboBox phoneticLayoutComboBox;
	private Label nengoLabel1;
	private Label nengoLabel2;
	/// <summary>
	/// Disposes resources used by the control.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	public PhoneticSettingsControl(Dictionary<string, string> dictionary, Dictionary<string, string> smartPhoneticDictionary, Button button)
	{
		InitializeComponent();
		setting = dictionary;
		this.smartPhoneticDictionary = smartPhoneticDictionary;
		okButton = button;
		// Must follow InitializeComponent, because Load reads the combo box Items that it fills.
		Load();
	}
	void Load()
	{
		isLoading = true;
		string nowLanguage = System.Globalization.CultureInfo.CurrentCulture.Name;
		string str;
		// A missing or empty entry falls back to the encoded default key set.
		smartPhoneticDictionary.TryGetValue(StringDecoder.a("ᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᓜ"), out str);
		if (str == null || str.Length == 0) {
			str = StringDecoder.a("ᒚᒛᒜᒝᒞᒟᒠᒡ");
		}
		bool flag = false;
		// Picks the item whose text equals the stored keys, or index 0 with the default text if
		// none matches. Setting SelectedIndex fires SelectionKeysComboBoxSelectedIndexChanged,
		// which runs DoUpdate and writes the keys back.
		for (int i = 0; i < selectionKeysComboBox.Items.Count; i++) {
			if (selectionKeysComboBox.Items[i].ToString() == str) {
				selectionKeysComboBox.SelectedIndex = i;
				selectionKeysComboBox.Text = str;
				flag = true;
				break;
			}
		}
		if (flag==false) {
			selectionKeysComboBox.SelectedIndex = 0;
			selectionKeysComboBox.Text = StringDecoder.a("ᒚᒛᒜᒝᒞᒟᒠᒡ");
		}
		smartPhoneticDictionary.TryGetValue(StringDecoder.a("ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"), out str);
		if (str == null) {
			str = "";
		}
		if (str.Equals(StringDecoder.a("ᒮᒽᓎᓗ"))) {
			smartPhoneticLayoutComboBox.SelectedIndex = 1;
			smartPhoneticLayoutComboBox.Text = smartPhoneticLayoutComboBox.Items[1].ToString();
		} else if (str.Equals(StringDecoder.a("ᒱᓊᓗᓢᓞᒉᒹᓒᓗᓢᓒᓗ"))) {
			smartPhoneticLayoutComboBox.SelectedIndex = 2;
			smartPhoneticLayoutComboBox.Text = smartPhoneticLayoutComboBox.Items[2].ToString();
		} else if (str.Equals(StringDecoder.a("ᓋᓙᓖᓏᓍᓝᓗᓕᓟᓔᓑᓐᓟᓌᓐᓢᓌᓓᓚᓠᓜᓎᓡᓞᓊᓘᓛᓠᓒᓚᓣᓙᓖᓗᓝᓕᓑᓏᓓᓔᓍ")) || str.Equals(StringDecoder.a("ᒮᒽᓎᓗᒛᒟ"))) {
			string nengoName = StringDecoder.a("ᒸᓝᓑᓎᓛ");
			if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒽᓀ"))) {
				nengoName = StringDecoder.a("旟挿");
			} else if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒬᒷ"))) {
				nengoName = StringDecoder.a("旟挿");
			}
			smartPhoneticLayoutComboBox.Items.Add(nengoName);
			smartPhoneticLayoutComboBox.SelectedIndex = 3;
			smartPhoneticLayoutComboBox.Text = nengoName;
		} else if (str.Equals(StringDecoder.a("ᓋᓙᓖᓏᓍᓝᓗᓕᓐᓔᓑᓓᓟᓌᓓᓟᓌᓛᓣᓊᓜᓎᓡᓞᓢᓑᓐᓎᓒᓊᓠᓘᓖᓗᓔᓕᓕᓍᓏᓓᓜ")) || str.Equals(StringDecoder.a("ᒱᓜᓞ"))) {
			string nengoName = StringDecoder.a("ᒸᓝᓑᓎᓛ");
			if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒽᓀ"))) {
				nengoName = StringDecoder.a("旟挿");
			} else if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒬᒷ"))) {
				nengoName = StringDecoder.a("旟挿");
			}
			smartPhoneticLayoutComboBox.Items.Add(nengoName);
			smartPhoneticLayoutComboBox.SelectedIndex = 3;
			smartPhoneticLayoutComboBox.Text = nengoName;
		} else if (str.Equals(StringDecoder.a("ᒼᓝᓊᓗᓍᓊᓛᓍ"))) {
			smartPhoneticLayoutComboBox.SelectedIndex = 0;
			smartPhoneticLayoutComboBox.Text = smartPhoneticLayoutComboBox.Items[0].ToString();
		} else {
			smartPhoneticLayoutComboBox.SelectedIndex = 0;
			smartPhoneticLayoutComboBox.Text = smartPhoneticLayoutComboBox.Items[0].ToString();
		}
		// Repeats the same mapping for the second dictionary and phoneticLayoutComboBox.
		setting.TryGetValue(StringDecoder.a("ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"), out str);
		if (str == null) {
			str = "";
		}
		if (str.Equals(StringDecoder.a("ᒮᒽᓎᓗ"))) {
			phoneticLayoutComboBox.SelectedIndex = 1;
			phoneticLayoutComboBox.Text = phoneticLayoutComboBox.Items[1].ToString();
		} else if (str.Equals(StringDecoder.a("ᒱᓊᓗᓢᓞᒉᒹᓒᓗᓢᓒᓗ"))) {
			phoneticLayoutComboBox.SelectedIndex = 2;
			phoneticLayoutComboBox.Text = phoneticLayoutComboBox.Items[2].ToString();
		} else if (str.Equals(StringDecoder.a("ᓋᓙᓖᓏᓍᓝᓗᓕᓟᓔᓑᓐᓟᓌᓐᓢᓌᓓᓚᓠᓜᓎᓡᓞᓊᓘᓛᓠᓒᓚᓣᓙᓖᓗᓝᓕᓑᓏᓓᓔᓍ")) || str.Equals(StringDecoder.a("ᒮᒽᓎᓗᒛᒟ"))) {
			string nengoName = StringDecoder.a("ᒸᓝᓑᓎᓛ");
			if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒽᓀ"))) {
				nengoName = StringDecoder.a("旟挿");
			} else if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒬᒷ"))) {
				nengoName = StringDecoder.a("旟挿");
			}
			phoneticLayoutComboBox.Items.Add(nengoName);
			phoneticLayoutComboBox.SelectedIndex = 3;
			phoneticLayoutComboBox.Text = nengoName;
		} else if (str.Equals(StringDecoder.a("ᓋᓙᓖᓏᓍᓝᓗᓕᓐᓔᓑᓓᓟᓌᓓᓟᓌᓛᓣᓊᓜᓎᓡᓞᓢᓑᓐᓎᓒᓊᓠᓘᓖᓗᓔᓕᓕᓍᓏᓓᓜ")) || str.Equals(StringDecoder.a("ᒱᓜᓞ"))) {
			string nengoName = StringDecoder.a("ᒸᓝᓑᓎᓛ");
			if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒽᓀ"))) {
				nengoName = StringDecoder.a("旟挿");
			} else if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒬᒷ"))) {
				nengoName = StringDecoder.a("旟挿");
			}
			phoneticLayoutComboBox.Items.Add(nengoName);
			phoneticLayoutComboBox.SelectedIndex = 3;
			phoneticLayoutComboBox.Text = nengoName;
		} else if (str.Equals(StringDecoder.a("ᒼᓝᓊᓗᓍᓊᓛᓍ"))) {
			phoneticLayoutComboBox.SelectedIndex = 0;
			phoneticLayoutComboBox.Text = phoneticLayoutComboBox.Items[0].ToString();
		} else {
			phoneticLayoutComboBox.SelectedIndex = 0;
			phoneticLayoutComboBox.Text = phoneticLayoutComboBox.Items[0].ToString();
		}
		smartPhoneticDictionary.TryGetValue(StringDecoder.a("ᒼᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᒵᓒᓜᓝᓀᓒᓝᓑᒼᓙᓊᓌᓎ"), out str);
		// Checked only when the stored value equals the encoded marker string. A change of Checked
		// runs the handler, which rewrites the entry and enables okButton.
		if (str != null && str == StringDecoder.a("ᓝᓛᓞᓎ")) {
			モーション有効.Checked = true;
		}else{
			モーション有効.Checked = false;
		}
		smartPhoneticDictionary.TryGetValue(StringDecoder.a("ᒬᓕᓎᓊᓛᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᓀᓒᓝᓑᒮᓜᓌ"), out str);
		if (str != null && str == StringDecoder.a("ᓝᓛᓞᓎ")) {
			停止写真記録.Checked = true;
		}else{
			停止写真記録.Checked = false;
		}
		smartPhoneticDictionary.TryGetValue(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"), out str);
		// The box is checked when the entry holds the same value that 使用数CheckedChanged writes
		// when it is checked.
		if (str != null && str == "") {
			使用数.Checked = true;
		}else{
			使用数.Checked = false;
		}
		setting.TryGetValue(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"), out str);
		if (str != null && str == "") {
			効果音.Checked = true;
		}else{
			効果音.Checked = false;
		}
		smartPhoneticDictionary.TryGetValue(StringDecoder.a("ᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᒫᓞᓏᓏᓎᓛᒼᓒᓣᓎ"), out str);
		// A missing entry converts to 0 and is clamped up to the minimum of 10. A stored "25"
		// becomes 20. Non-numeric text makes Convert.ToDecimal throw.
		読み速度.Value = Math.Min(Math.Max(Convert.ToDecimal(str), 読み速度.Minimum), 読み速度.Maximum);
		isLoading = false;
	}
	/// <summary>
	/// Handles the CheckedChanged event of the 使用数 control.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
	void 使用数CheckedChanged(object sender, EventArgs e)
	{
		try {
			// Removing first lets the Add below succeed, since Dictionary.Add throws on an
			// existing key.
			smartPhoneticDictionary.Remove(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"));
		} catch {
		}
		if (使用数.Checked) {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"), "");
		} else {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"), StringDecoder.a("ᒫᒲᒰᒖᒞ"));
		}
		okButton.Enabled = true;
	}
	void 停止写真記録CheckedChanged(object sender, EventArgs e)
	{
		try {
			smartPhoneticDictionary.Remove(StringDecoder.a("ᒬᓕᓎᓊᓛᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᓀᓒᓝᓑᒮᓜᓌ"));
		} catch {
		}
		if (停止写真記録.Checked) {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒬᓕᓎᓊᓛᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᓀᓒᓝᓑᒮᓜᓌ"), StringDecoder.a("ᓝᓛᓞᓎ"));
		} else {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒬᓕᓎᓊᓛᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᓀᓒᓝᓑᒮᓜᓌ"), StringDecoder.a("ᓏᓊᓕᓜᓎ"));
		}
		okButton.Enabled = true;
	}
	void 効果音CheckedChanged(object sender, EventArgs e)
	{
		try {
			setting.Remove(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"));
		} catch {
		}
		if (効果音.Checked) {
			setting.Add(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"), "");
		} else {
			setting.Add(StringDecoder.a("ᒾᓜᓎᒬᓑᓊᓛᓊᓌᓝᓎᓛᓜᒼᓞᓙᓙᓘᓛᓝᓎᓍᒫᓢᒮᓗᓌᓘᓍᓒᓗᓐ"), StringDecoder.a("ᒫᒲᒰᒖᒞ"));
		}
		okButton.Enabled = true;
	}
	void モーション有効CheckedChanged(object sender, EventArgs e)
	{
		try {
			smartPhoneticDictionary.Remove(StringDecoder.a("ᒼᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᒵᓒᓜᓝᓀᓒᓝᓑᒼᓙᓊᓌᓎ"));
		} catch {
		}
		if (モーション有効.Checked) {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒼᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᒵᓒᓜᓝᓀᓒᓝᓑᒼᓙᓊᓌᓎ"), StringDecoder.a("ᓝᓛᓞᓎ"));
		} else {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒼᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᒵᓒᓜᓝᓀᓒᓝᓑᒼᓙᓊᓌᓎ"), StringDecoder.a("ᓏᓊᓕᓜᓎ"));
		}
		okButton.Enabled = true;
	}
	/// <summary>
	/// Compares every pair of characters. Returns true for strings shorter than two characters, for
	/// example an empty string.
	/// </summary>
	bool NoDuplicateChars( string txt ){
		for (int i = 0; i < txt.Length - 1; i++) {
			char ii = txt[i];
			for (int j = i + 1; j < txt.Length; j++) {
				char jj = txt[j];
				if (ii == jj) {
					return false;
				}
			}
		}
		return true;
	}
	/// <summary>
	/// Normalises the selection keys to exactly eight distinct characters. With "1234567890" the
	/// first eight characters are kept. With "aabcdefg" or "abc" the encoded default is stored
	/// instead.
	/// </summary>
	void DoUpdate()
	{
		string selectionKeys = selectionKeysComboBox.Text;
		if (NoDuplicateChars( selectionKeys)==false) {
			selectionKeys = StringDecoder.a("ᒚᒛᒜᒝᒞᒟᒠᒡ");
		} else if (selectionKeys.Length < 8) {
			selectionKeys = StringDecoder.a("ᒚᒛᒜᒝᒞᒟᒠᒡ");
		} else if (selectionKeys.Length > 8) {
			selectionKeys = selectionKeys.Remove(8, selectionKeys.Length - 8);
		}
		selectionKeysComboBox.Text=selectionKeys;
		try {
			smartPhoneticDictionary.Remove(StringDecoder.a("ᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᓜ"));
		} catch {
		}
		smartPhoneticDictionary.Add(StringDecoder.a("ᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᓜ"), selectionKeys);
		okButton.Enabled = true;
	}
	void SelectionKeysComboBoxSelectedIndexChanged(object sender, EventArgs e)
	{
		this.DoUpdate();
	}
	void SelectionKeysComboBoxKeyPress(object sender, KeyPressEventArgs e)
	{
		// Only Enter commits typed text; other keys are left to the combo box.
		if (e.KeyChar == '\r') {
			this.DoUpdate();
		}
	}
	void SelectionKeysLabelMouseClick(object sender, MouseEventArgs e)
	{
		// Only a right click does anything. It replaces the list with five preset key sets and
		// selects the first. Because the index moves from -1 to 0, SelectedIndexChanged fires and
		// DoUpdate stores that set.
		if (e.Button == MouseButtons.Right) {
			selectionKeysComboBox.Items.Clear();
			selectionKeysComboBox.Items.AddRange(new object[] {
			                                      StringDecoder.a("ᒚᒛᒜᒝᒞᒟᒠᒡ"),
			                                      StringDecoder.a("ᓊᓜᓍᓏᓐᓑᓓᓔ"),
			                                      StringDecoder.a("ᓊᓜᓍᓏᓣᓡᓌᓟ"),
			                                      StringDecoder.a("ᓊᓘᓎᓞᓒᓍᓑᓝ"),
			                                      StringDecoder.a("ᓊᓘᓎᓞᒤᓚᓓᓔ")
			                                  });
			selectionKeysComboBox.SelectedIndex = 0;
			selectionKeysComboBox.Text = selectionKeysComboBox.Items[0].ToString();
		}
	}
	void 読み速度ValueChanged(object sender, EventArgs e)
	{
		// Stored as the decimal's string form, which Load reads back with Convert.ToDecimal.
		string seconds = 読み速度.Value.ToString();
		try {
			smartPhoneticDictionary.Remove(StringDecoder.a("ᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᒫᓞᓏᓏᓎᓛᒼᓒᓣᓎ"));
		} catch {
		}
		try {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒬᓘᓖᓙᓘᓜᓒᓗᓐᒽᓎᓡᓝᒫᓞᓏᓏᓎᓛᒼᓒᓣᓎ"), seconds);
		} catch {
		}
		okButton.Enabled = true;
	}
	void SmartPhoneticLayoutComboBoxSelectedIndexChanged(object sender, EventArgs e)
	{
		if (isLoading) {
			return;
		}
		if (sender != smartPhoneticLayoutComboBox) {
			return;
		}
		string settingValue="";
		// No default case, so an index outside 0–4, such as -1, stores settingValue's initial
		// value.
		switch (smartPhoneticLayoutComboBox.SelectedIndex) {
			case 0:
				settingValue = StringDecoder.a("ᒼᓝᓊᓗᓊᓛᓍ");
				break;
			case 1:
				settingValue = StringDecoder.a("ᒮᒽᓎᓗ");
				break;
			case 2:
				settingValue = StringDecoder.a("ᒱᓊᓗᓢᓞᒉᒹᓒᓗᓢᓒᓗ");
				break;
			case 3:
				// Index 3 and index 4 are mapped only after NengoLabelClick has filled five items.
				// With Load's four-item list, index 3 returns without storing.
				if (smartPhoneticLayoutComboBox.Items.Count < 5) {
					return;
				}
				settingValue = StringDecoder.a("ᒮᒽᓎᓗᒛᒟ");
				break;
			case 4:
				settingValue = StringDecoder.a("ᒱᓜᓞ");
				break;
		}
		try {
			smartPhoneticDictionary.Remove(StringDecoder.a("ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"));
		} catch {
		}
		try {
			smartPhoneticDictionary.Add(StringDecoder.a("ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"), settingValue);
		} catch {}
		okButton.Enabled = true;
	}
	void PhoneticLayoutComboBoxSelectedIndexChanged(object sender, EventArgs e)
	{
		if (isLoading) {
			return;
		}
		if (sender != phoneticLayoutComboBox) {
			return;
		}
		string settingValue="";
		switch (phoneticLayoutComboBox.SelectedIndex) {
			case 0:
				settingValue = StringDecoder.a("ᒼᓝᓊᓗᓊᓛᓍ");
				break;
			case 1:
				settingValue = StringDecoder.a("ᒮᒽᓎᓗ");
				break;
			case 2:
				settingValue = StringDecoder.a("ᒱᓊᓗᓢᓞᒉᒹᓒᓗᓢᓒᓗ");
				break;
			case 3:
				if (phoneticLayoutComboBox.Items.Count < 5) {
					return;
				}
				settingValue = StringDecoder.a("ᒮᒽᓎᓗᒛᒟ");
				break;
			case 4:
				settingValue = StringDecoder.a("ᒱᓜᓞ");
				break;
			// Unlike the smart handler, an unexpected index stores the index-0 value.
			default:
				settingValue = StringDecoder.a("ᒼᓝᓊᓗᓊᓛᓍ");
				break;
		}
		try {
			setting.Remove(StringDecoder.a("ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"));
		} catch {
		}
		try {
			setting.Add(StringDecoder.a("ᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝ"), settingValue);
		} catch {}
		okButton.Enabled = true;
	}
	/// <summary>
	/// Shared by both nengo labels. Replaces both layout lists with five entries chosen by the
	/// current culture name and selects index 0. That fires both SelectedIndexChanged handlers,
	/// which store the index-0 value. After this, indices 3 and 4 become storable.
	/// </summary>
	void NengoLabelClick(object sender, EventArgs e)
	{
		string nowLanguage=System.Globalization.CultureInfo.CurrentCulture.Name;
		List<string> nengoList=new List<string>();
		if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒽᓀ"))) {
			nengoList.AddRange(new string[] {StringDecoder.a("纂苿"), StringDecoder.a("撃涒"), StringDecoder.a("莋鼇睥걜"), "平成", "令和"});
		} else if (nowLanguage.Equals(StringDecoder.a("ᓣᓑᒖᒬᒷ"))) {
			nengoList.AddRange(new string[] {StringDecoder.a("籰是"), StringDecoder.a("撃涒"), "昭和", StringDecoder.a("撃涒ᒉᒛᒟᒉꦗ"), ""});
		} else {
			nengoList.AddRange(new string[] {StringDecoder.a("ᒼᓝᓊᓗᓍᓊᓛᓍ"), StringDecoder.a("ᒮᓝᓎᓗ"), StringDecoder.a("ᒱᓊᓗᓢᓞᒉᒹᓒᓗᓢᓒᓗ"), StringDecoder.a("ᒮᓝᓎᓗᒉᒛᒟ"), StringDecoder.a("ᒱᓜᓞ")});
		}
		smartPhoneticLayoutComboBox.Items.Clear();
		smartPhoneticLayoutComboBox.Items.AddRange(nengoList.ToArray());
		smartPhoneticLayoutComboBox.SelectedIndex = 0;
		smartPhoneticLayoutComboBox.Text = smartPhoneticLayoutComboBox.Items[0].ToString();
		phoneticLayoutComboBox.Items.Clear();
		phoneticLayoutComboBox.Items.AddRange(nengoList.ToArray());
		phoneticLayoutComboBox.SelectedIndex = 0;
		phoneticLayoutComboBox.Text = phoneticLayoutComboBox.Items[0].ToString();
	}
	/// <summary>
	/// Designer-style setup: creates the controls, applies localized resources by key and wires
	/// each event handler. The spinner's range of 10 to 20 is set before its Value, inside
	/// BeginInit/EndInit.
	/// </summary>
	void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PhoneticSettingsControl));
		this.groupBox1 = new GroupBox();
		this.nengoLabel1 = new Label();
		this.smartPhoneticLayoutComboBox = new ComboBox();
		this.label9 = new Label();
		this.label8 = new Label();
		this.label7 = new Label();
		this.読み速度 = new NumericUpDown();
		this.selectionKeysComboBox = new ComboBox();
		this.selectionKeysLabel = new Label();
		this.label4 = new Label();
		this.label5 = new Label();
		this.停止写真記録 = new CheckBox();
		this.モーション有効 = new CheckBox();
		this.label2 = new Label();
		this.使用数 = new CheckBox();
		this.label1 = new Label();
		this.groupBox2 = new GroupBox();
		this.nengoLabel2 = new Label();
		this.phoneticLayoutComboBox = new ComboBox();
		this.label6 = new Label();
		this.label3 = new Label();
		this.効果音 = new CheckBox();
		this.groupBox1.SuspendLayout();
		((ISupportInitialize)(this.読み速度)).BeginInit();
		this.groupBox2.SuspendLayout();
		this.SuspendLayout();
		// 
		// groupBox1
		// 
		this.groupBox1.AccessibleDescription = null;
		this.groupBox1.AccessibleName = null;
		resources.ApplyResources(this.groupBox1, StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒰᓛᓘᓞᓙ"));
		this.groupBox1.BackgroundImage = null;
		this.groupBox1.Controls.Add(this.nengoLabel1);
		this.groupBox1.Controls.Add(this.smartPhoneticLayoutComboBox);
		this.groupBox1.Controls.Add(this.label9);
		this.groupBox1.Controls.Add(this.label8);
		this.groupBox1.Controls.Add(this.label7);
		this.groupBox1.Controls.Add(this.読み速度);
		this.groupBox1.Controls.Add(this.selectionKeysComboBox);
		this.groupBox1.Controls.Add(this.selectionKeysLabel);
		this.groupBox1.Controls.Add(this.label4);
		this.groupBox1.Controls.Add(this.label5);
		this.groupBox1.Controls.Add(this.停止写真記録);
		this.groupBox1.Controls.Add(this.モーション有効);
		this.groupBox1.Controls.Add(this.label2);
		this.groupBox1.Controls.Add(this.使用数);
		this.groupBox1.Font = null;
		this.groupBox1.Name = StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒰᓛᓘᓞᓙ");
		this.groupBox1.TabStop = false;
		// 
		// nengoLabel1
		// 
		this.nengoLabel1.AccessibleDescription = null;
		this.nengoLabel1.AccessibleName = null;
		resources.ApplyResources(this.nengoLabel1, StringDecoder.a("ᓞᓈᓒᓗᓟᓒᓜᓒᓋᓕᓎᒼᓖᓊᓛᓝᒵᓊᓋᓎᓕ"));
		this.nengoLabel1.Font = null;
		this.nengoLabel1.Name = StringDecoder.a("ᓞᓈᓒᓗᓟᓒᓜᓒᓋᓕᓎᒼᓖᓊᓛᓝᒵᓊᓋᓎᓕ");
		this.nengoLabel1.Click += new EventHandler(this.NengoLabelClick);
		// 
		// smartPhoneticLayoutComboBox
		// 
		this.smartPhoneticLayoutComboBox.AccessibleDescription = null;
		this.smartPhoneticLayoutComboBox.AccessibleName = null;
		resources.ApplyResources(this.smartPhoneticLayoutComboBox, StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᓔᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡ"));
		this.smartPhoneticLayoutComboBox.BackgroundImage = null;
		this.smartPhoneticLayoutComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.smartPhoneticLayoutComboBox.Font = null;
		this.smartPhoneticLayoutComboBox.FormattingEnabled = true;
		this.smartPhoneticLayoutComboBox.Items.AddRange(new object[] {
		                                 resources.GetString(StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᓔᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜ")),
		                                 resources.GetString(StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᓔᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒚ")),
		                                 resources.GetString(StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᓔᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒛ"))
		                             });
		this.smartPhoneticLayoutComboBox.Name = StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᓔᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡ");
		this.smartPhoneticLayoutComboBox.SelectedIndexChanged += new EventHandler(this.SmartPhoneticLayoutComboBoxSelectedIndexChanged);
		// 
		// label9
		// 
		this.label9.AccessibleDescription = null;
		this.label9.AccessibleName = null;
		resources.ApplyResources(this.label9, StringDecoder.a("ᓞᓈᓋᓞᓏᓎᓛᒼᓒᓣᓎᒷᓘᓝᓎᓕᓊᓋᓎᓕ"));
		this.label9.Font = null;
		this.label9.Name = StringDecoder.a("ᓞᓈᓋᓞᓏᓎᓛᒼᓒᓣᓎᒷᓘᓝᓎᓕᓊᓋᓎᓕ");
		// 
		// label8
		// 
		this.label8.AccessibleDescription = null;
		this.label8.AccessibleName = null;
		resources.ApplyResources(this.label8, StringDecoder.a("ᓞᓈᓋᓞᓏᓏᓎᓛᒼᓒᓣᓎᒾᓗᓒᓝᒵᓊᓋᓎᓕ"));
		this.label8.Font = null;
		this.label8.Name = StringDecoder.a("ᓞᓈᓋᓞᓏᓏᓎᓛᒼᓒᓣᓎᒾᓗᓒᓝᒵᓊᓋᓎᓕ");
		// 
		// label7
		// 
		this.label7.AccessibleDescription = null;
		this.label7.AccessibleName = null;
		resources.ApplyResources(this.label7, StringDecoder.a("ᓞᓈᓋᓞᓏᓏᓎᓛᒼᓒᓣᓎᒵᓊᓋᓎᓕ"));
		this.label7.Font = null;
		this.label7.Name = StringDecoder.a("ᓞᓈᓋᓞᓏᓏᓎᓛᒼᓒᓣᓎᒵᓊᓋᓎᓕ");
		// 
		// 読み速度
		// 
		this.読み速度.AccessibleDescription = null;
		this.読み速度.AccessibleName = null;
		resources.ApplyResources(this.読み速度, StringDecoder.a("ᓞᓈᓋᓞᓏᓏᓎᓛᒼᓒᓣᓎᒷᓞᓖᓎᓛᓒᓌᒾᓙᒭᓘᓠᓗ"));
		this.読み速度.Font = null;
		this.読み速度.Maximum = new decimal(new int[] {20, 0, 0, 0});
		this.読み速度.Minimum = new decimal(new int[] {10, 0, 0, 0});
		this.読み速度.Name = StringDecoder.a("ᓞᓈᓋᓞᓏᓏᓎᓛᒼᓒᓣᓎᒷᓞᓖᓎᓛᓒᓌᒾᓙᒭᓘᓠᓗ");
		this.読み速度.Value = new decimal(new int[] {10, 0, 0, 0});
		this.読み速度.ValueChanged += new EventHandler(this.読み速度ValueChanged);
		// 
		// selectionKeysComboBox
		// 
		this.selectionKeysComboBox.AccessibleDescription = null;
		this.selectionKeysComboBox.AccessibleName = null;
		resources.ApplyResources(this.selectionKeysComboBox, StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡ"));
		this.selectionKeysComboBox.AutoCompleteCustomSource.AddRange(new string[] {
		                                                    resources.GetString(StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡᒗᒪᓞᓝᓘᒬᓘᓖᓙᓕᓎᓝᓎᒬᓞᓜᓝᓘᓖᒼᓘᓞᓛᓌᓎ")),
		                                                    resources.GetString(StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡᒗᒪᓞᓝᓘᒬᓘᓖᓙᓕᓎᓝᓎᒬᓞᓜᓝᓘᓖᒼᓘᓞᓛᓌᓎᒚ")),
		                                                    resources.GetString(StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡᒗᒪᓞᓝᓘᒬᓘᓖᓙᓕᓎᓝᓎᒬᓞᓜᓝᓘᓖᒼᓘᓞᓛᓌᓎᒛ"))
		                                                });
		this.selectionKeysComboBox.BackgroundImage = null;
		this.selectionKeysComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.selectionKeysComboBox.Font = null;
		this.selectionKeysComboBox.FormattingEnabled = true;
		this.selectionKeysComboBox.Items.AddRange(new object[] {
		                                    resources.GetString(StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜ")),
		                                    resources.GetString(StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒚ")),
		                                    resources.GetString(StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒛ"))
		                                });
		this.selectionKeysComboBox.Name = StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓘᓖᓋᓘᒫᓘᓡ");
		this.selectionKeysComboBox.SelectedIndexChanged += new EventHandler(this.SelectionKeysComboBoxSelectedIndexChanged);
		this.selectionKeysComboBox.KeyPress += new KeyPressEventHandler(this.SelectionKeysComboBoxKeyPress);
		// 
		// selectionKeysLabel
		// 
		this.selectionKeysLabel.AccessibleDescription = null;
		this.selectionKeysLabel.AccessibleName = null;
		resources.ApplyResources(this.selectionKeysLabel, StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒵᓊᓋᓎᓕ"));
		this.selectionKeysLabel.Font = null;
		this.selectionKeysLabel.Name = StringDecoder.a("ᓞᓈᓜᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒵᓊᓋᓎᓕ");
		this.selectionKeysLabel.MouseClick += new MouseEventHandler(this.SelectionKeysLabelMouseClick);
		// 
		// label4
		// 
		this.label4.AccessibleDescription = null;
		this.label4.AccessibleName = null;
		resources.ApplyResources(this.label4, StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒮᓡᓝᓛᓊᒼᓎᓝᓝᓒᓗᓐᓕᓊᓋᓎᓕ"));
		this.label4.Font = null;
		this.label4.Name = StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒮᓡᓝᓛᓊᒼᓎᓝᓝᓒᓗᓐᓕᓊᓋᓎᓕ");
		// 
		// label5
		// 
		this.label5.AccessibleDescription = null;
		this.label5.AccessibleName = null;
		resources.ApplyResources(this.label5, StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒽᓢᓙᓒᓗᓐᒵᓊᓋᓎᓕ"));
		this.label5.Font = null;
		this.label5.Name = StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒽᓢᓙᓒᓗᓐᒵᓊᓋᓎᓕ");
		// 
		// 停止写真記録
		// 
		this.停止写真記録.AccessibleDescription = null;
		this.停止写真記録.AccessibleName = null;
		resources.ApplyResources(this.停止写真記録, StringDecoder.a("ᓞᓈᓌᓕᓎᓊᓛᓀᓒᓝᓑᒮᓜᓌᒬᓑᓎᓌᓔᒫᓘᓡ"));
		this.停止写真記録.BackgroundImage = null;
		this.停止写真記録.Font = null;
		this.停止写真記録.Name = StringDecoder.a("ᓞᓈᓌᓕᓎᓊᓛᓀᓒᓝᓑᒮᓜᓌᒬᓑᓎᓌᓔᒫᓘᓡ");
		this.停止写真記録.UseVisualStyleBackColor = true;
		this.停止写真記録.CheckedChanged += new EventHandler(this.停止写真記録CheckedChanged);
		// 
		// モーション有効
		// 
		this.モーション有効.AccessibleDescription = null;
		this.モーション有効.AccessibleName = null;
		resources.ApplyResources(this.モーション有効, StringDecoder.a("ᓞᓈᓜᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᓀᓒᓝᓑᒼᓙᓊᓌᓎᒬᓑᓎᓌᓔᒫᓘᓡ"));
		this.モーション有効.BackgroundImage = null;
		this.モーション有効.Font = null;
		this.モーション有効.Name = StringDecoder.a("ᓞᓈᓜᓑᓘᓠᒬᓊᓗᓍᓒᓍᓊᓝᓎᓀᓒᓝᓑᒼᓙᓊᓌᓎᒬᓑᓎᓌᓔᒫᓘᓡ");
		this.モーション有効.UseVisualStyleBackColor = true;
		this.モーション有効.CheckedChanged += new EventHandler(this.モーション有効CheckedChanged);
		// 
		// label2
		// 
		this.label2.AccessibleDescription = null;
		this.label2.AccessibleName = null;
		resources.ApplyResources(this.label2, StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒵᓊᓋᓎᓕ"));
		this.label2.Font = null;
		this.label2.Name = StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒵᓊᓋᓎᓕ");
		// 
		// 使用数
		// 
		this.使用数.AccessibleDescription = null;
		this.使用数.AccessibleName = null;
		resources.ApplyResources(this.使用数, StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒷᓘᓗᒫᓒᓐᒞᒬᓑᓎᓌᓔᒫᓘᓡ"));
		this.使用数.BackgroundImage = null;
		this.使用数.Font = null;
		this.使用数.Name = StringDecoder.a("ᓞᓈᓜᓖᓊᓛᓝᒹᓑᓘᓗᓎᓝᓒᓌᒷᓘᓗᒫᓒᓐᒞᒬᓑᓎᓌᓔᒫᓘᓡ");
		this.使用数.UseVisualStyleBackColor = true;
		this.使用数.CheckedChanged += new EventHandler(this.使用数CheckedChanged);
		// 
		// label1
		// 
		this.label1.AccessibleDescription = null;
		this.label1.AccessibleName = null;
		resources.ApplyResources(this.label1, StringDecoder.a("ᓞᓈᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ"));
		this.label1.Font = null;
		this.label1.Name = StringDecoder.a("ᓞᓈᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ");
		// 
		// groupBox2
		// 
		this.groupBox2.AccessibleDescription = null;
		this.groupBox2.AccessibleName = null;
		resources.ApplyResources(this.groupBox2, StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒰᓛᓘᓞᓙ"));
		this.groupBox2.BackgroundImage = null;
		this.groupBox2.Controls.Add(this.nengoLabel2);
		this.groupBox2.Controls.Add(this.phoneticLayoutComboBox);
		this.groupBox2.Controls.Add(this.label6);
		this.groupBox2.Controls.Add(this.label3);
		this.groupBox2.Controls.Add(this.効果音);
		this.groupBox2.Font = null;
		this.groupBox2.Name = StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒰᓛᓘᓞᓙ");
		this.groupBox2.TabStop = false;
		// 
		// nengoLabel2
		// 
		this.nengoLabel2.AccessibleDescription = null;
		this.nengoLabel2.AccessibleName = null;
		resources.ApplyResources(this.nengoLabel2, StringDecoder.a("ᓞᓈᓒᓗᓟᓒᓜᓒᓋᓕᓎᒽᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒵᓊᓋᓎᓕ"));
		this.nengoLabel2.Font = null;
		this.nengoLabel2.Name = StringDecoder.a("ᓞᓈᓒᓗᓟᓒᓜᓒᓋᓕᓎᒽᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒵᓊᓋᓎᓕ");
		this.nengoLabel2.Click += new EventHandler(this.NengoLabelClick);
		// 
		// phoneticLayoutComboBox
		// 
		this.phoneticLayoutComboBox.AccessibleDescription = null;
		this.phoneticLayoutComboBox.AccessibleName = null;
		resources.ApplyResources(this.phoneticLayoutComboBox, StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡ"));
		this.phoneticLayoutComboBox.BackgroundImage = null;
		this.phoneticLayoutComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.phoneticLayoutComboBox.Font = null;
		this.phoneticLayoutComboBox.FormattingEnabled = true;
		this.phoneticLayoutComboBox.Items.AddRange(new object[] {
		                                  resources.GetString(StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜ")),
		                                  resources.GetString(StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒚ")),
		                                  resources.GetString(StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡᒗᒲᓝᓎᓖᓜᒛ"))
		                              });
		this.phoneticLayoutComboBox.Name = StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒬᓘᓖᓋᓘᒫᓘᓡ");
		this.phoneticLayoutComboBox.SelectedIndexChanged += new EventHandler(this.PhoneticLayoutComboBoxSelectedIndexChanged);
		// 
		// label6
		// 
		this.label6.AccessibleDescription = null;
		this.label6.AccessibleName = null;
		resources.ApplyResources(this.label6, StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒮᓡᓝᓛᓊᒼᓎᓝᓝᓒᓗᓐᒵᓊᓋᓎᓕ"));
		this.label6.Font = null;
		this.label6.Name = StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒮᓡᓝᓛᓊᒼᓎᓝᓝᓒᓗᓐᒵᓊᓋᓎᓕ");
		// 
		// label3
		// 
		this.label3.AccessibleDescription = null;
		this.label3.AccessibleName = null;
		resources.ApplyResources(this.label3, StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒵᓊᓋᓎᓕ"));
		this.label3.Font = null;
		this.label3.Name = StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒴᓎᓢᓋᓘᓊᓛᓍᒵᓊᓢᓘᓞᓝᒵᓊᓋᓎᓕ");
		// 
		// 効果音
		// 
		this.効果音.AccessibleDescription = null;
		this.効果音.AccessibleName = null;
		resources.ApplyResources(this.効果音, StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒷᓘᓗᒫᓒᓐᒞᒬᓑᓎᓌᓔᒫᓘᓡ"));
		this.効果音.BackgroundImage = null;
		this.効果音.Font = null;
		this.効果音.Name = StringDecoder.a("ᓞᓈᓝᓛᓊᓍᓒᓝᓒᓘᓗᓊᓕᒹᓑᓘᓗᓎᓝᓒᓌᒷᓘᓗᒫᓒᓐᒞᒬᓑᓎᓌᓔᒫᓘᓡ");
		this.効果音.UseVisualStyleBackColor = true;
		this.効果音.CheckedChanged += new EventHandler(this.効果音CheckedChanged);
		// 
		// PhoneticSettingsControl
		// 
		this.AccessibleDescription = null;
		this.AccessibleName = null;
		this.AutoScaleMode = AutoScaleMode.None;
		resources.ApplyResources(this, StringDecoder.a("ᒍᓝᓑᓒᓜ"));
		this.BackgroundImage = null;
		this.Controls.Add(this.groupBox2);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.groupBox1);
		this.Font = null;
		this.Name = StringDecoder.a("ᒹᓊᓗᓎᓕᒹᓑᓘᓗᓎᓝᓒᓌ");
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		((ISupportInitialize)(this.読み速度)).EndInit();
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
