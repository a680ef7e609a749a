/*
 * Shows a list of modules alongside one settings panel per module, and switches which panel is
 * visible as the selection changes. The constructor reads each module's settings file into a
 * dictionary, adds defaults, and hands that same dictionary to a ModuleOptionsPanel, so the
 * panel's edits land in it directly. SaveAll later writes every dictionary back to its file. The
 * three arrays are parallel and follow the list box's item order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

class ModuleSelector : UserControl {
	string _venderIdentifer;
	readonly Button _applyButton;
	string []_moduleIdentifireList;
	string []_moduleXmlFilepathList;
	Dictionary<string, string>[] _dictionaryList;
	Dictionary<string, string> _genericInputMethods;
	private IContainer components = null;
	private ListBox listBox;
	private Label labelTitle;
	private Panel panelContainer;

	public ModuleSelector(string venderIdentifer, Dictionary<string, string> genericInputMethods, Button button) {
		_venderIdentifer = venderIdentifer;
		_applyButton = button;
		_genericInputMethods = genericInputMethods;
		InitializeComponent();
		InitializeOptions();
	}

	private void InitializeOptions() {
		_moduleIdentifireList = new string[_genericInputMethods.Count];
		_moduleXmlFilepathList = new string[_genericInputMethods.Count];
		_dictionaryList = new  Dictionary<string, string>[_genericInputMethods.Count];
		int i = 0;
		foreach(KeyValuePair<string, string> item in _genericInputMethods) {
			string moduleIdentifier = item.Key;
			_moduleIdentifireList [i] = moduleIdentifier;
			_moduleXmlFilepathList[i] = ListSerializer.CreateModuleXmlFilepath(_venderIdentifer + StringDecoder.Decode("ᒗ") + moduleIdentifier + StringDecoder.Decode("ᒗᓙᓕᓒᓜᓝ"));
			_dictionaryList[i] = ListSerializer.ReadPreferenceModule(_moduleXmlFilepathList[i]);
			// Add throws on a key the file already supplied, and the catch then skips every
			// default after it. Defaults are therefore added only up to the first key that is
			// already present.
			try {
				_dictionaryList[i].Add(StringDecoder.Decode("ᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), StringDecoder.Decode("ᒛᒙ"));
				_dictionaryList[i].Add(StringDecoder.Decode("ᒼᓑᓘᓞᓕᓍᒬᓘᓖᓖᓒᓝᒪᓝᒶᓊᓡᓒᓖᓞᓖᒻᓊᓍᓒᓌᓊᓕᒵᓎᓗᓐᓝᓑ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
				_dictionaryList[i].Add(StringDecoder.Decode("ᒬᓕᓎᓊᓛᒻᓎᓊᓍᓒᓗᓐᒫᓞᓏᓏᓎᓛᒪᓝᒬᓘᓖᓙᓘᓜᓒᓝᓒᓘᓗᒮᓛᓛᓘᓛ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
				_dictionaryList[i].Add(StringDecoder.Decode("ᒶᓊᓝᓌᓑᒸᓗᓎᒬᓑᓊᓛ"), StringDecoder.Decode("ᒨ"));
				_dictionaryList[i].Add(StringDecoder.Decode("ᒶᓊᓝᓌᓑᓃᓎᓛᓘᒸᓛᒶᓘᓛᓎᒬᓑᓊᓛ"), StringDecoder.Decode("ᒓ"));
				_dictionaryList[i].Add(StringDecoder.Decode("ᒾᓜᓎᒼᓙᓊᓌᓎᒪᓜᒯᓒᓛᓜᓝᒬᓊᓗᓍᓒᓍᓊᓝᓎᒼᓎᓕᓎᓌᓝᓒᓘᓗᒴᓎᓢ"), StringDecoder.Decode("ᓏᓊᓕᓜᓎ"));
			} catch {
			}
			listBox.Items.Add(item.Value);
			ModuleOptionsPanel generic = new ModuleOptionsPanel(moduleIdentifier, item.Value, _dictionaryList[i], _applyButton);
			Add(generic, moduleIdentifier);
			i ++;
		}
		// Selects the first module, which raises SelectedIndexChanged and hides every other panel.
		// With no modules the list is empty and this assignment throws.
		listBox.SelectedIndex = 0;
	}
	
	private void Add(Control control, string name) {
		Panel panel = new Panel();
		panel.Name = name;
		panel.Controls.Add(control);
		panelContainer.Controls.Add(panel);
		FixSize(control);
	}

	/// <summary>
	/// Sizes the control to its preferred size, then walks up its parents. Any parent smaller than
	/// the child's preferred size grows, first to that size and then to its own preferred size.
	/// </summary>
	private void FixSize(Control c) {
		if (c == null) {
			return;
		}
		
		c.ClientSize = c.PreferredSize;
		for (Control p = c; p.Parent != null; p = p.Parent) {
			if (p.Parent.ClientSize.Width < p.PreferredSize.Width || p.Parent.ClientSize.Height < p.PreferredSize.Height) {
				p.Parent.ClientSize = p.PreferredSize;
				p.Parent.ClientSize = p.Parent.PreferredSize;
			}
		}	
	}

	public void SaveAll() {
		int i = 0;
		foreach (string item in _moduleIdentifireList) {
			ListSerializer.SavePreferenceModule(_dictionaryList[i], _moduleXmlFilepathList[i]);
			i ++;
		}
	}

	/// <summary>
	/// Add named each wrapper panel with its module identifier, so matching Name picks the one
	/// panel to show.
	/// </summary>
	private void listBox_SelectedIndexChanged(object sender, EventArgs e) {
		string identifier = _moduleIdentifireList[listBox.SelectedIndex];
		Control.ControlCollection col = panelContainer.Controls;
		foreach (Control c in col){
			if (c.Name == identifier) {
				c.Visible = true;
			} else {
				c.Visible = false;
			}
		}
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ModuleSelector));
		listBox = new ListBox();
		labelTitle = new Label();
		panelContainer = new Panel();
		SuspendLayout();
		listBox.FormattingEnabled = true;
		resources.ApplyResources(listBox, StringDecoder.Decode("ᓞᓈᓖᓘᓍᓞᓕᓎᓜᒵᓒᓜᓝᒫᓘᓡ"));
		listBox.Name = StringDecoder.Decode("ᓞᓈᓖᓘᓍᓞᓕᓎᓜᒵᓒᓜᓝᒫᓘᓡ");
		listBox.SelectedIndexChanged += new EventHandler(listBox_SelectedIndexChanged);
		resources.ApplyResources(labelTitle, StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒽᓒᓝᓕᓎ"));
		labelTitle.Name = StringDecoder.Decode("ᓞᓈᓕᓊᓋᓎᓕᒽᓒᓝᓕᓎ");
		resources.ApplyResources(panelContainer, StringDecoder.Decode("ᓞᓈᓜᓎᓝᓝᓒᓗᓐᓜᒹᓊᓗᓎᓕ"));
		panelContainer.Name = StringDecoder.Decode("ᓞᓈᓜᓎᓝᓝᓒᓗᓐᓜᒹᓊᓗᓎᓕ");
		AutoScaleMode = AutoScaleMode.None;
		Controls.Add(panelContainer);
		Controls.Add(labelTitle);
		Controls.Add(listBox);
		Name = StringDecoder.Decode("ᒹᓊᓗᓎᓕᒰᓎᓗᓎᓛᓒᓌ");
		resources.ApplyResources(this, StringDecoder.Decode("ᒍᓝᓑᓒᓜ"));
		ResumeLayout(false);
		PerformLayout();
	}
}
