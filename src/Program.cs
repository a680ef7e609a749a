/*
 * Builds and runs the preferences window. CreateWindow reads the five settings files into one
 * dictionary each and hands those dictionaries, with one shared Apply button, to the panels on
 * five tabs. It wires Apply to fold the chosen add-on into the general settings, write every file
 * and let the module selector save its own. Main only runs that window, and the tests build it
 * through CreateWindow directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Opens the preferences window: a tab for each panel, and the Apply button that saves every
/// settings file.
/// </summary>
internal static class Program
{
	/// <summary>
	/// Handed to ModuleSelector; the tests expect each module's file in the settings folder to
	/// start with this text.
	/// </summary>
	private const string VendorIdentifier = "org.inputmethod";

	private static readonly string[] SettingsFileNames = new string[5] { "settings.xml", "one_key_settings.xml", "phonetic.xml", "smart_phonetic.xml", "phrases.xml" };

	[STAThread]
	private static void Main()
	{
		Application.EnableVisualStyles();
		Application.Run(CreateWindow());
	}

	internal static Form CreateWindow()
	{
		Button applyButton = new Button();
		applyButton.Text = "Apply";
		// The panels get these same dictionary objects and Apply writes only them, so an edit
		// reaches disk by changing an entry here.
		Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>>();
		foreach (string fileName in SettingsFileNames)
		{
			files.Add(fileName, ListSerializer.ReadPreferenceModule(ListSerializer.CreateModuleXmlFilepath(fileName)));
		}
		Dictionary<string, string> genericInputMethods = new Dictionary<string, string>();
		genericInputMethods.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ"), StringDecoder.a("ᒬᓊᓗᓐᓓᓒᓎ"));
		genericInputMethods.Add(StringDecoder.a("ᒰᓎᓗᓎᓛᓒᓌᒖᓜᓒᓖᓙᓕᓎᓡᒖᓌᓒᓗ"), StringDecoder.a("ᒼᓒᓖᓙᓕᓎᓡ"));
		OptionsControl options = new OptionsControl(files["settings.xml"], files["one_key_settings.xml"], new Dictionary<string, string>(), applyButton);
		ModuleSelector modules = new ModuleSelector(VendorIdentifier, genericInputMethods, applyButton);
		TabControl tabs = new TabControl();
		tabs.Dock = DockStyle.Fill;
		AddTab(tabs, "General", options);
		AddTab(tabs, "Phonetic", new PhoneticSettingsControl(files["phonetic.xml"], files["smart_phonetic.xml"], applyButton));
		AddTab(tabs, "Modules", modules);
		AddTab(tabs, "Phrases", new PhraseOptionsPanel(files["phrases.xml"], applyButton));
		AddTab(tabs, "Phrase database", new PhraseDbPanel());
		// Turned off after every panel is built, so a new window opens with Apply off whatever the
		// panels did to the button while loading.
		applyButton.Enabled = false;
		applyButton.Click += delegate
		{
			// Runs before the save loop so that settings.xml is written with the updated add-on
			// list.
			StoreWildcardName(files["settings.xml"], options.SelectedWildcardName);
			foreach (KeyValuePair<string, Dictionary<string, string>> file in files)
			{
				ListSerializer.SavePreferenceModule(file.Value, ListSerializer.CreateModuleXmlFilepath(file.Key));
			}
			modules.SaveAll();
			applyButton.Enabled = false;
		};
		FlowLayoutPanel buttonBar = new FlowLayoutPanel();
		buttonBar.FlowDirection = FlowDirection.RightToLeft;
		buttonBar.Dock = DockStyle.Bottom;
		buttonBar.AutoSize = true;
		buttonBar.Controls.Add(applyButton);
		Form window = new Form();
		window.Text = "Preferences";
		window.ClientSize = new System.Drawing.Size(600, 450);
		// Adding the filling tab control before the bottom bar matters: Windows Forms docks the
		// last-added control first, so the bar takes the bottom edge and the tabs fill the rest.
		window.Controls.Add(tabs);
		window.Controls.Add(buttonBar);
		return window;
	}

	private static void AddTab(TabControl tabs, string title, Control panel)
	{
		TabPage page = new TabPage(title);
		page.Controls.Add(panel);
		tabs.TabPages.Add(page);
	}

	/// <summary>
	/// OptionsControl keeps the chosen add-on only in SelectedWildcardName: it replaces whichever of
	/// the three add-on names the stored list holds, and the list's other entries stay.
	/// </summary>
	private static void StoreWildcardName(Dictionary<string, string> settings, string selectedName)
	{
		string[] addOnNames = new string[3]
		{
			StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒰᓎᓗᓎᓛᓒᓌᒖᓌᓓᒖᓌᓒᓗ"),
			StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗ"),
			StringDecoder.a("ᒻᓎᓟᓎᓛᓜᓎᒵᓘᓘᓔᓞᓙᒖᒶᓊᓗᓍᓊᓛᓒᓗᒖᓋᓙᓖᓏᒖᓌᓒᓗᒖᒱᓊᓗᓢᓞᒹᓒᓗᓢᓒᓗ")
		};
		List<string> names = new List<string>();
		settings.TryGetValue(StringDecoder.a("ᒪᓌᓝᓒᓟᓊᓝᓎᓍᒪᓛᓘᓞᓗᓍᒯᓒᓕᓝᓎᓛᓜ"), out string value);
		// A missing key, left null by TryGetValue, or a value without the six-character prefix
		// starts from an empty list, and whatever was stored is replaced.
		if (value != null && value.StartsWith(StringDecoder.a("ᒪᒻᒻᒪᓂᒣ")))
		{
			// Example: a stored list of other and the first add-on name keeps other and drops the
			// add-on; with the second add-on selected it becomes other, then that name. The split
			// is on each separator character, with empty pieces dropped.
			foreach (string name in value.Remove(0, 6).Split(StringDecoder.a("ᒕᒉ").ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
			{
				if (Array.IndexOf(addOnNames, name) < 0)
				{
					names.Add(name);
				}
			}
		}
		// An empty selection, as when the picker is disabled, adds no add-on name, so any stored
		// one is dropped.
		if (selectedName.Length > 0)
		{
			names.Add(selectedName);
		}
		settings[StringDecoder.a("ᒪᓌᓝᓒᓟᓊᓝᓎᓍᒪᓛᓘᓞᓗᓍᒯᓒᓕᓝᓎᓛᓜ")] = ListSerializer.Serialize(names);
	}
}
