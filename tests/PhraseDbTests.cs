/*
 * Drives the Phrase database tab against the user's canned-message file in a new settings folder.
 * Import and export go through Window.ClickThroughDialogs, which answers the file dialog and
 * returns the caption of the message that follows. The edit test puts a script named notepad.exe
 * first on PATH and reads what it logs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class PhraseDbTests
{
	/// <summary>
	/// A new random folder on each call, so test files never meet.
	/// </summary>
	private static string NewFile(string name)
	{
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		return Path.Combine(folder, name);
	}

	[Fact]
	public void ImportReplacesTheCannedMessagesAndRefusesAFileThatIsNotText()
	{
		Window.UseNewSettingsFolder();
		string text = NewFile("phrases.txt");
		File.WriteAllText(text, "おはよう\nsee you\n");
		string binary = NewFile("picture.png");
		File.WriteAllBytes(binary, new byte[] { 0x89, 0x50, 0x4e, 0x47, 0xff, 0xfe, 0x00, 0x81 });
		using (Form window = Window.Open())
		{
			string accepted = Window.ClickThroughDialogs(window, "openCannedMessageFileBtn", text);
			Assert.Equal("おはよう\nsee you\n", File.ReadAllText(SignedModuleRegistry.Shared.userFreeCannedMessagePath()));
			// The second import must end on a message with another caption and leave the file as
			// it was. importPhraseDB decodes with a UTF8Encoding that throws on invalid bytes, and
			// it returns false on any failure.
			Assert.NotEqual(accepted, Window.ClickThroughDialogs(window, "openCannedMessageFileBtn", binary));
			Assert.Equal("おはよう\nsee you\n", File.ReadAllText(SignedModuleRegistry.Shared.userFreeCannedMessagePath()));
		}
	}

	[Fact]
	public void ExportWritesTheCannedMessagesToTheChosenFile()
	{
		Window.UseNewSettingsFolder();
		File.WriteAllText(SignedModuleRegistry.Shared.userFreeCannedMessagePath(), "thank you\n");
		string exported = NewFile("exported.txt");
		using (Form window = Window.Open())
		{
			// A caption means a message followed the export.
			Assert.NotNull(Window.ClickThroughDialogs(window, "exportCannedMessageFileButton", exported));
		}
		Assert.Equal("thank you\n", File.ReadAllText(exported));
	}

	[Fact]
	public void EditStartsNotepadOnTheUsersCannedMessageFile()
	{
		Window.UseNewSettingsFolder();
		string editor = NewFile("notepad.exe");
		string log = editor + ".log";
		// The script writes its first argument to the log. chmod makes it executable, and the PATH
		// entry, joined with a colon, puts it ahead of any other program of that name.
		File.WriteAllText(editor, "#!/bin/sh\necho \"$1\" > \"" + log + "\"\n");
		Process.Start("chmod", "+x " + editor).WaitForExit();
		string path = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(editor) + ":" + path);
		try
		{
			// The click ends with Application.Exit, so the window runs in a message loop of its own,
			// as Main runs it, where the quit that Exit posts ends nothing else.
			Thread clicking = new Thread(delegate()
			{
				Form window = Program.CreateWindow();
				window.Shown += delegate
				{
					Window.Find<TabControl>(window).SelectedIndex = 4;
					Window.Field<Button>(Window.Find<PhraseDbPanel>(window), "pDBEditorButton").PerformClick();
				};
				Application.Run(window);
			});
			clicking.SetApartmentState(ApartmentState.STA);
			// Background, so a message loop that never ends cannot keep the test process alive;
			// Join gives it ten seconds.
			clicking.IsBackground = true;
			clicking.Start();
			Assert.True(clicking.Join(10000));
			// The script runs as its own process, so its log may appear after the click returns;
			// this waits up to five seconds.
			for (int wait = 0; wait < 50 && !File.Exists(log); wait++)
			{
				Thread.Sleep(100);
			}
			Assert.Equal(SignedModuleRegistry.Shared.userFreeCannedMessagePath() + "\n", File.ReadAllText(log));
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
		}
	}

}
