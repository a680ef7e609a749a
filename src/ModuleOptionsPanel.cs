/*
 * Edits one module's settings, held in a string dictionary that the caller owns and keeps a
 * reference to. The constructor builds the controls, then InitParameters copies the dictionary's
 * entries into them. After that, every change to a checkbox, text box or the number box calls
 * Apply, which rewrites all of the panel's entries from the current control state and enables the
 * shared apply button. The _isIniting flag separates the two phases, so the change events raised
 * while loading do not write half-loaded values back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

class ModuleOptionsPanel : UserControl {
	private readonly Dictionary<string, string> _passDictionary;
	private readonly Button _applyButton;
	private readonly string _moduleName;
	/// <summary>
	/// True only while InitParameters runs. Apply and the two mutually exclusive checkbox handlers
	/// return early while it is set.
	/// </summary>
	private bool _isIniting;
	private IContainer components = null;
	private GroupBox groupBoxOptions;
	private CheckBox checkBoxIsProperty;
	private CheckBox checkBoxIsSingleCheckBox;
	private CheckBox checkBoxIsCheckBox;
	private GroupBox groupBoxDefault;
	private NumericUpDown numericUpDownDefault;
	private Label labelDefault;
	private Label labelLocalizedName;
	private GroupBox groupBoxLocalized;
	private Label labelName;
	private TextBox textBoxLocalizedName;
	private TextBox textBoxLocalizedType;
	private Label labelType;
	private CheckBox checkBoxIsRadioButton;
	private CheckBox checkBoxIsControlCheckBox;

	#region Constructor/Destructor

	public ModuleOptionsPanel(string moduleName, string localizedName, Dictionary<string, string> dictionary, Button button) {
		_moduleName = moduleName;
		_passDictionary = dictionary;
		_applyButton = button;
		InitializeComponent();
		labelLocalizedName.Text = localizedName;
		InitParameters();
	}

	/// <summary>
	/// Each entry is optional. A missing key leaves a text box or the number box at its designer
	/// value. A flag whose value is missing, or is anything other than the encoded true value, is
	/// shown unchecked.
	/// </summary>
	private void InitParameters() {
		// Set before any control is touched, because setting Text, Value or Checked below raises
		// the change handlers, which would otherwise call Apply and overwrite entries not yet
		// read.
		_isIniting = true;

		string current;
		_passDictionary.TryGetValue(StringDecoder.Decode("ᒶᓊᓝᓌᓑᒸᓗᓎᒬᓑᓊᓛ"), out current);
		if (current != null) {
			textBoxLocalizedName.Text = current;
		}
		
		_passDictionary.TryGetValue(StringDecoder.Decode("ᒶᓊᓝᓌᓑᓃᓎᓛᓘᒸᓛᒶᓘᓛᓎᒬᓑᓊᓛ"), out current);
		if (current != null) {
			textBoxLocalizedType.Text = current;
		}

		_passDictionary.TryGetValue(StringDecoder.Decode("ᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), out current);
		if (current != null) {
			// Convert.ToDecimal throws on text that is not a number; a number outside the 1 to 128
			// range set in InitializeComponent is brought to the nearer end.
			numericUpDownDefault.Value = Math.Min(Math.Max(Convert.ToDecimal(current), numericUpDownDefault.Minimum), numericUpDownDefault.Maximum);
		}

		_passDictionary.TryGetValue(StringDecoder.Decode("ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), out current);
		if (current != null && current == StringDecoder.Decode("ᓝᓛᓞᓎ")) {
			checkBoxIsCheckBox.Checked = true;
		} else {
			checkBoxIsCheckBox.Checked = false;
		}

		_passDictionary.TryGetValue(StringDecoder.Decode("ᒬᓕᓎᓊᓛᒻᓎᓊᓍᓒᓗᓐᒫᓞᓏᓏᓎᓛᒪᓝᒬᓘᓖᓙᓘᓜᓒᓝᓒᓘᓗᒮᓛᓛᓘᓛ"), out current);
		if (current != null && current == StringDecoder.Decode("ᓝᓛᓞᓎ")) {
			checkBoxIsSingleCheckBox.Checked = true;
		} else {
			checkBoxIsSingleCheckBox.Checked = false;
		}

		_passDictionary.TryGetValue(StringDecoder.Decode("ᒬᓘᓖᓙᓘᓜᓎᓀᓑᓒᓕᓎᒽᓢᓙᓒᓗᓐ"), out current);
		if (current != null && current == StringDecoder.Decode("ᓝᓛᓞᓎ")) {
			checkBoxIsRadioButton.Checked = true;
		} else {
			checkBoxIsRadioButton.Checked = false;
		}

		_passDictionary.TryGetValue(StringDecoder.Decode("ᒾᓜᓎᒭᓢᓗᓊᓖᓒᓌᒯᓛᓎᓚᓞᓎᓗᓌᓢ"), out current);
		if (current != null && current == StringDecoder.Decode("ᓝᓛᓞᓎ")) {
			checkBoxIsProperty.Checked = true;
		} else {
			checkBoxIsProperty.Checked = false;
		}
		
		_passDictionary.TryGetValue(StringDecoder.Decode("ᒾᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢ"), out current);
		if (current != null && current == StringDecoder.Decode("ᓝᓛᓞᓎ")) {
			checkBoxIsControlCheckBox.Checked = true;
		} else {
			checkBoxIsControlCheckBox.Checked = false;
		}

		_isIniting = false;
	}

	/// <summary>
	/// Replaces every entry the panel owns, not just the one whose control changed, so the
	/// dictionary mirrors the whole panel after any edit. Flags are written as one of two encoded
	/// strings, the texts as typed, and the number through decimal.ToString.
	/// </summary>
	private void Apply() {
		if (_isIniting) {
			return;
		}
		// Removing first lets the following Add succeed whether or not the key already exists,
		// since Add throws on a key that is already present.
		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"));
		} catch { };
		if ( checkBoxIsCheckBox.Checked ) {
			_passDictionary.Add(StringDecoder.Decode("ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), StringDecoder.Decode("ᓝᓛᓞᓎ"));
		} else {
			_passDictionary.Add(StringDecoder.Decode("ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
		}
		
		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒬᓕᓎᓊᓛᒻᓎᓊᓍᓒᓗᓐᒫᓞᓏᓏᓎᓛᒪᓝᒬᓘᓖᓙᓘᓜᓒᓝᓒᓘᓗᒮᓛᓛᓘᓛ"));
		} catch { };
		if (checkBoxIsSingleCheckBox.Checked) {
			_passDictionary.Add(StringDecoder.Decode("ᒬᓕᓎᓊᓛᒻᓎᓊᓍᓒᓗᓐᒫᓞᓏᓏᓎᓛᒪᓝᒬᓘᓖᓙᓘᓜᓒᓝᓒᓘᓗᒮᓛᓛᓘᓛ"), StringDecoder.Decode("ᓝᓛᓞᓎ"));
		} else {
			_passDictionary.Add(StringDecoder.Decode("ᒬᓕᓎᓊᓛᒻᓎᓊᓍᓒᓗᓐᒫᓞᓏᓏᓎᓛᒪᓝᒬᓘᓖᓙᓘᓜᓒᓝᓒᓘᓗᒮᓛᓛᓘᓛ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
		}
		
		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒾᓜᓎᒭᓢᓗᓊᓖᓒᓌᒯᓛᓎᓚᓞᓎᓗᓌᓢ"));
		} catch { };
		if (checkBoxIsProperty.Checked) {
			_passDictionary.Add(StringDecoder.Decode("ᒾᓜᓎᒭᓢᓗᓊᓖᓒᓌᒯᓛᓎᓚᓞᓎᓗᓌᓢ"), StringDecoder.Decode("ᓝᓛᓞᓎ"));
		} else {
			_passDictionary.Add(StringDecoder.Decode("ᒾᓜᓎᒭᓢᓗᓊᓖᓒᓌᒯᓛᓎᓚᓞᓎᓗᓌᓢ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
		}
		
		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒾᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢ"));
		} catch { };
		if (checkBoxIsControlCheckBox.Checked) {
			_passDictionary.Add(StringDecoder.Decode("ᒾᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢ"), StringDecoder.Decode("ᓝᓛᓞᓎ"));
		} else {
			_passDictionary.Add(StringDecoder.Decode("ᒾᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
		}
		
		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒬᓘᓖᓙᓘᓜᓎᓀᓑᓒᓕᓎᒽᓢᓙᓒᓗᓐ"));
		} catch { };
		if (checkBoxIsRadioButton.Checked) {
			_passDictionary.Add(StringDecoder.Decode("ᒬᓘᓖᓙᓘᓜᓎᓀᓑᓒᓕᓎᒽᓢᓙᓒᓗᓐ"), StringDecoder.Decode("ᓝᓛᓞᓎ"));
		} else {
			_passDictionary.Add(StringDecoder.Decode("ᒬᓘᓖᓙᓘᓜᓎᓀᓑᓒᓕᓎᒽᓢᓙᓒᓗᓐ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
		}
		
		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒶᓊᓝᓌᓑᒸᓗᓎᒬᓑᓊᓛ"));
		} catch { };
		_passDictionary.Add(StringDecoder.Decode("ᒶᓊᓝᓌᓑᒸᓗᓎᒬᓑᓊᓛ"), textBoxLocalizedName.Text);

		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒶᓊᓝᓌᓑᓃᓎᓛᓘᒸᓛᒶᓘᓛᓎᒬᓑᓊᓛ"));
		} catch { };
		_passDictionary.Add(StringDecoder.Decode("ᒶᓊᓝᓌᓑᓃᓎᓛᓘᒸᓛᒶᓘᓛᓎᒬᓑᓊᓛ"), textBoxLocalizedType.Text);

		try {
			_passDictionary.Remove(StringDecoder.Decode("ᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"));
		} catch { };
		_passDictionary.Add(StringDecoder.Decode("ᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), numericUpDownDefault.Value.ToString());

		// Tells the owner there are unapplied edits; this class never disables the button again.
		_applyButton.Enabled = true;
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion

	#region Events
	private void checkBoxIsCheckBox_CheckedChanged(object sender, EventArgs e) {
		Apply();
	}

	/// <summary>
	/// Keeps this box and the single checkbox from both being checked. Clearing the other box
	/// raises its own handler, which also calls Apply, so one click applies twice. For example,
	/// with the single box checked, checking this box clears it, its handler applies, and then this
	/// handler applies.
	/// </summary>
	private void checkBoxIsRadioButton_CheckedChanged(object sender, EventArgs e) {
		if (_isIniting) {
			return;
		}

		if (checkBoxIsRadioButton.Checked) {
			checkBoxIsSingleCheckBox.Checked = false;
		}

		Apply();
	}

	/// <summary>
	/// Mirror of the radio handler: checking this box clears the radio box.
	/// </summary>
	private void checkBoxIsSingleCheckBox_CheckedChanged(object sender, EventArgs e) {
		if (_isIniting) {
			return;
		}

		if (checkBoxIsSingleCheckBox.Checked) {
			checkBoxIsRadioButton.Checked = false;
		}

		Apply();
	}

	private void checkBoxIsProperty_CheckedChanged(object sender, EventArgs e) {
		Apply();
	}

	private void numericUpDownDefault_ValueChanged(object sender, EventArgs e) {
		Apply();
	}

	private void textBoxLocalizedType_MouseDown(object sender, MouseEventArgs e) {
		textBoxLocalizedType.SelectAll();
	}

	private void textBoxLocalizedName_MouseDown(object sender, MouseEventArgs e) {
		textBoxLocalizedName.SelectAll();
	}
	
	private void checkBoxIsControlCheckBox_CheckedChanged(object sender, EventArgs e) {
		Apply();
	}

	private void textBoxLocalizedName_TextChanged(object sender, EventArgs e) {
		Apply();
	}

	private void textBoxLocalizedType_TextChanged(object sender, EventArgs e) {
		Apply();
	}
	#endregion

	/// <summary>
	/// Builds the controls and attaches their change handlers. The number box's range of 1 to 128
	/// and its initial value of 20 are set before its ValueChanged handler is attached, so that
	/// first assignment does not call Apply.
	/// </summary>
	private void InitializeComponent() {
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ModuleOptionsPanel));
		groupBoxOptions = new GroupBox();
		checkBoxIsControlCheckBox = new CheckBox();
		checkBoxIsRadioButton = new CheckBox();
		checkBoxIsProperty = new CheckBox();
		checkBoxIsSingleCheckBox = new CheckBox();
		checkBoxIsCheckBox = new CheckBox();
		groupBoxDefault = new GroupBox();
		numericUpDownDefault = new NumericUpDown();
		labelDefault = new Label();
		labelLocalizedName = new Label();
		groupBoxLocalized = new GroupBox();
		textBoxLocalizedType = new TextBox();
		labelType = new Label();
		textBoxLocalizedName = new TextBox();
		labelName = new Label();
		groupBoxOptions.SuspendLayout();
		groupBoxDefault.SuspendLayout();
		((ISupportInitialize)numericUpDownDefault).BeginInit();
		groupBoxLocalized.SuspendLayout();
		SuspendLayout();
		groupBoxOptions.Controls.Add(checkBoxIsControlCheckBox);
		groupBoxOptions.Controls.Add(checkBoxIsRadioButton);
		groupBoxOptions.Controls.Add(checkBoxIsProperty);
		groupBoxOptions.Controls.Add(checkBoxIsSingleCheckBox);
		groupBoxOptions.Controls.Add(checkBoxIsCheckBox);
		resources.ApplyResources(groupBoxOptions, StringDecoder.Decode("ᓞᓈᓐᓛᓘᓞᓙ"));
		groupBoxOptions.Name = StringDecoder.Decode("ᓞᓈᓐᓛᓘᓞᓙ");
		groupBoxOptions.TabStop = false;
		resources.ApplyResources(checkBoxIsControlCheckBox, StringDecoder.Decode("ᓞᓈᓞᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓑᓎᓌᓔᒫᓘᓡ"));
		checkBoxIsControlCheckBox.Name = StringDecoder.Decode("ᓞᓈᓞᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢᒬᓑᓎᓌᓔᒫᓘᓡ");
		checkBoxIsControlCheckBox.UseVisualStyleBackColor = true;
		checkBoxIsControlCheckBox.CheckedChanged += new EventHandler(checkBoxIsControlCheckBox_CheckedChanged);
		resources.ApplyResources(checkBoxIsRadioButton, StringDecoder.Decode("ᓞᓈᓊᓞᓝᓘᒬᓘᓖᓙᓘᓜᓎᒬᓑᓎᓌᓔᓋᓘᓡ"));
		checkBoxIsRadioButton.Name = StringDecoder.Decode("ᓞᓈᓊᓞᓝᓘᒬᓘᓖᓙᓘᓜᓎᒬᓑᓎᓌᓔᓋᓘᓡ");
		checkBoxIsRadioButton.UseVisualStyleBackColor = true;
		checkBoxIsRadioButton.CheckedChanged += new EventHandler(checkBoxIsRadioButton_CheckedChanged);
		resources.ApplyResources(checkBoxIsProperty, StringDecoder.Decode("ᓞᓈᓞᓜᓎᒭᓢᓗᓊᓖᓒᓌᒯᓛᓎᓚᓞᓎᓗᓌᓢᒬᓑᓎᓌᓔᒫᓘᓡ"));
		checkBoxIsProperty.Name = StringDecoder.Decode("ᓞᓈᓞᓜᓎᒭᓢᓗᓊᓖᓒᓌᒯᓛᓎᓚᓞᓎᓗᓌᓢᒬᓑᓎᓌᓔᒫᓘᓡ");
		checkBoxIsProperty.UseVisualStyleBackColor = true;
		checkBoxIsProperty.CheckedChanged += new EventHandler(checkBoxIsProperty_CheckedChanged);
		resources.ApplyResources(checkBoxIsSingleCheckBox, StringDecoder.Decode("ᓞᓈᓌᓕᓎᓊᓛᒲᓏᒮᓛᓛᓘᓛᒬᓑᓎᓌᓔᒫᓘᓡ"));
		checkBoxIsSingleCheckBox.Name = StringDecoder.Decode("ᓞᓈᓌᓕᓎᓊᓛᒲᓏᒮᓛᓛᓘᓛᒬᓑᓎᓌᓔᒫᓘᓡ");
		checkBoxIsSingleCheckBox.UseVisualStyleBackColor = true;
		checkBoxIsSingleCheckBox.CheckedChanged += new EventHandler(checkBoxIsSingleCheckBox_CheckedChanged);
		resources.ApplyResources(checkBoxIsCheckBox, StringDecoder.Decode("ᓞᓈᓜᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑᒬᓑᓎᓌᓔᒫᓘᓡ"));
		checkBoxIsCheckBox.Name = StringDecoder.Decode("ᓞᓈᓜᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑᒬᓑᓎᓌᓔᒫᓘᓡ");
		checkBoxIsCheckBox.UseVisualStyleBackColor = true;
		checkBoxIsCheckBox.CheckedChanged += new EventHandler(checkBoxIsCheckBox_CheckedChanged);
		groupBoxDefault.Controls.Add(numericUpDownDefault);
		groupBoxDefault.Controls.Add(labelDefault);
		resources.ApplyResources(groupBoxDefault, StringDecoder.Decode("ᓞᓈᓐᓛᓘᓞᓙᒫᓊᓜᓒᓌ"));
		groupBoxDefault.Name = StringDecoder.Decode("ᓞᓈᓐᓛᓘᓞᓙᒫᓊᓜᓒᓌ");
		groupBoxDefault.TabStop = false;
		resources.ApplyResources(numericUpDownDefault, StringDecoder.Decode("ᓞᓈᓗᓞᓖᓎᓛᓒᓌᒶᓊᓡ"));
		numericUpDownDefault.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
		numericUpDownDefault.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		numericUpDownDefault.Name = StringDecoder.Decode("ᓞᓈᓗᓞᓖᓎᓛᓒᓌᒶᓊᓡ");
		numericUpDownDefault.Value = new decimal(new int[] { 20, 0, 0, 0 });
		numericUpDownDefault.ValueChanged += new EventHandler(numericUpDownDefault_ValueChanged);
		resources.ApplyResources(labelDefault, StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒶᓊᓡ"));
		labelDefault.Name = StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒶᓊᓡ");
		resources.ApplyResources(labelLocalizedName, StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒽᓒᓝᓕᓎ"));
		labelLocalizedName.Name = StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒽᓒᓝᓕᓎ");
		groupBoxLocalized.Controls.Add(textBoxLocalizedType);
		groupBoxLocalized.Controls.Add(labelType);
		groupBoxLocalized.Controls.Add(textBoxLocalizedName);
		groupBoxLocalized.Controls.Add(labelName);
		resources.ApplyResources(groupBoxLocalized, StringDecoder.Decode("ᓞᓈᓐᓛᓙᓀᓒᓕᓍᓌᓊᓛᓍ"));
		groupBoxLocalized.Name = StringDecoder.Decode("ᓞᓈᓐᓛᓙᓀᓒᓕᓍᓌᓊᓛᓍ");
		groupBoxLocalized.TabStop = false;
		resources.ApplyResources(textBoxLocalizedType, StringDecoder.Decode("ᓞᓈᓝᓎᓡᓝᒶᓊᓝᓌᓑᒶᓘᓛᓎ"));
		textBoxLocalizedType.Name = StringDecoder.Decode("ᓞᓈᓝᓎᓡᓝᒶᓊᓝᓌᓑᒶᓘᓛᓎ");
		textBoxLocalizedType.TextChanged += new EventHandler(textBoxLocalizedType_TextChanged);
		textBoxLocalizedType.MouseDown += new MouseEventHandler(textBoxLocalizedType_MouseDown);
		resources.ApplyResources(labelType, StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒶᓊᓝᓌᓑᒶᓘᓛᓎ"));
		labelType.Name = StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒶᓊᓝᓌᓑᒶᓘᓛᓎ");
		resources.ApplyResources(textBoxLocalizedName, StringDecoder.Decode("ᓞᓈᓝᓎᓡᓝᒶᓊᓝᓌᓑᒸᓗᓎ"));
		textBoxLocalizedName.Name = StringDecoder.Decode("ᓞᓈᓝᓎᓡᓝᒶᓊᓝᓌᓑᒸᓗᓎ");
		textBoxLocalizedName.TextChanged += new EventHandler(textBoxLocalizedName_TextChanged);
		textBoxLocalizedName.MouseDown += new MouseEventHandler(textBoxLocalizedName_MouseDown);
		resources.ApplyResources(labelName, StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒸᓗᓎᒬᓑᓊᓛ"));
		labelName.Name = StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒸᓗᓎᒬᓑᓊᓛ");
		AutoScaleMode = AutoScaleMode.None;
		Controls.Add(groupBoxLocalized);
		Controls.Add(labelLocalizedName);
		Controls.Add(groupBoxDefault);
		Controls.Add(groupBoxOptions);
		Name = StringDecoder.Decode("ᒹᓊᓗᓎᓕᒰᓎᓗᓎᓛᓒᓌᒼᓎᓝᓝᓒᓗᓐᓜ");
		resources.ApplyResources(this, StringDecoder.Decode("ᒍᓝᓑᓒᓜ"));
		groupBoxOptions.ResumeLayout(false);
		groupBoxOptions.PerformLayout();
		groupBoxDefault.ResumeLayout(false);
		groupBoxDefault.PerformLayout();
		((ISupportInitialize)numericUpDownDefault).EndInit();
		groupBoxLocalized.ResumeLayout(false);
		groupBoxLocalized.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
