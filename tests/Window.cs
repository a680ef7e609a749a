using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the preferences window as Program builds it, on a settings folder of the test's own, and
/// reaches into the panels as a user would.
/// </summary>
internal static class Window
{
	/// <summary>
	/// Mono takes the application data folder from XDG_CONFIG_HOME each time it is asked.
	/// </summary>
	public static void UseNewSettingsFolder()
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
	}

	public static Form Open()
	{
		Form window = Program.CreateWindow();
		window.Show();
		return window;
	}

	public static T Find<T>(Control parent) where T : Control
	{
		foreach (Control child in parent.Controls)
		{
			T found = child as T ?? Find<T>(child);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
	}

	/// <summary>
	/// Raises a control's own event, as a click on it does.
	/// </summary>
	public static void Raise(Control control, string onEvent, EventArgs args)
	{
		typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
	}

	public static Button ApplyButton(Form window)
	{
		return Find<FlowLayoutPanel>(window).Controls[0] as Button;
	}

	public static void Apply(Form window)
	{
		Button apply = ApplyButton(window);
		Assert.True(apply.Enabled);
		apply.PerformClick();
		Assert.False(apply.Enabled);
	}

	/// <summary>
	/// Clicks a Phrase database button, answers the file dialog that opens with the given file as a
	/// user types it, and closes the message that follows; returns that message's caption.
	/// </summary>
	public static string ClickThroughDialogs(Form window, string buttonName, string fileName)
	{
		Find<TabControl>(window).SelectedIndex = 4;
		string caption = null;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form dialog in new List<Form>(OpenForms()))
			{
				if (dialog == window)
				{
					continue;
				}
				Button confirm = FindChild<Button>(dialog, "Open") ?? FindChild<Button>(dialog, "Save");
				if (confirm != null)
				{
					FindChild<ComboBox>(dialog, "phrases.txt").Text = fileName;
					confirm.PerformClick();
				}
				else
				{
					caption = dialog.Text;
					dialog.Close();
					timer.Stop();
				}
			}
		};
		timer.Start();
		Field<Button>(Find<PhraseDbPanel>(window), buttonName).PerformClick();
		timer.Dispose();
		return caption;
	}

	private static IEnumerable<Form> OpenForms()
	{
		foreach (Form form in Application.OpenForms)
		{
			yield return form;
		}
	}

	private static T FindChild<T>(Control parent, string text) where T : Control
	{
		foreach (Control child in parent.Controls)
		{
			if (child is T && child.Text == text)
			{
				return (T)child;
			}
		}
		return null;
	}

	public static string SavedPath(string fileName)
	{
		return ListSerializer.CreateModuleXmlFilepath(fileName);
	}

	public static Dictionary<string, string> Saved(string fileName)
	{
		Assert.True(File.Exists(SavedPath(fileName)));
		return ListSerializer.ReadPreferenceModule(SavedPath(fileName));
	}
}
