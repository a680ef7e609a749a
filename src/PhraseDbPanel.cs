/*
 * Tab panel that lets the user import and export the canned-phrase file through the shared
 * SignedModuleRegistry, edit that file in Notepad, or open the bundled HTML manual. Import and
 * export each show a file dialog, pass the chosen path to the registry, and report its boolean
 * result in a message box. The message text depends on whether the UI culture name is exactly
 * "ja-JP", exactly "en-US", or anything else. The editor and manual buttons start their process on
 * a new thread, then sleep one second on the UI thread and exit the whole application.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;

/// <summary>
/// 各その他タブのUserControl。
///賛美歌使用承諾書や定型文データ。
/// </summary>
class PhraseDbPanel : UserControl
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label pDBKindConfigLabel;
    private System.Windows.Forms.Label pDBKindConfigDesctiprionLabel;
    private System.Windows.Forms.Button openCannedMessageFileBtn;
    private System.Windows.Forms.Button exportCannedMessageFileButton;
    private System.Windows.Forms.Label downloadManualLabel;
    private System.Windows.Forms.OpenFileDialog openCannedMessageFileDialog;
    private System.Windows.Forms.SaveFileDialog saveCannedMessageFileDialog;
    private System.Windows.Forms.Button pDBEditorButton;
    private System.Windows.Forms.Button helpShouldSee;

    public PhraseDbPanel()
    {
        InitializeComponent();
    }

    // 賛美歌使用承諾書を開くボタンが押されたときのコールバック
    private void importPhraseDBClick(Object sender, EventArgs e)
    {
        // The dialog is shown before the culture is read; any result other than OK ends the
        // handler with no registry call and no message.
        DialogResult result = this.openCannedMessageFileDialog.ShowDialog();

        // システムのロケールを見る
        String currentLocale = System.Globalization.CultureInfo.CurrentUICulture.Name;

        if (result == DialogResult.OK)
        {

            String file = this.openCannedMessageFileDialog.FileName;
            
            // The registry alone decides whether the file is accepted; a false return selects the
            // failure messages below.
            bool goodFormat = SignedModuleRegistry.Shared.importPhraseDB(file);

            if (goodFormat)
            {
                // 成功

                if (currentLocale == "ja-JP")
                { // 日本語
                    System.Windows.Forms.MessageBox.Show("定型文のファイルを開きました。ファイルに登録されているのが日本語版における賛美歌使用承諾書の典型部分です。これを利用する場合は言語を変更していただく必要があります。", "お知らせ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
                else if (currentLocale == "en-US")
                {
                    System.Windows.Forms.MessageBox.Show("You imported a canned message file. The file contains the included song and conditions in Japanese version.", "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("I'm not sure if any applause operation string is included in the opened file. (We do it, Software release 1.0.7, Development environment Microsoft .NET Framework)", "All good things.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

            }
            else
            {
                // 失敗

                if (currentLocale == "ja-JP")
                { // 日本語
                    System.Windows.Forms.MessageBox.Show("定型文のファイルを開けませでした。", "Sorryいです。", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                }
                else if (currentLocale == "en-US")
                {
                    System.Windows.Forms.MessageBox.Show("I could not open the file.",
                        "Sorry", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }else{
                    System.Windows.Forms.MessageBox.Show("I'm not sure if any applause operation string is included in the opened file. (We do it, Software release 1.0.7, Development environment Microsoft .NET Framework)", "I'm not sure.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

            }

        }

    }

    // 賛美歌使用承諾書を保存ボタンが押されたときのコールバック
    private void exportPhraseDBClick(Object sender, EventArgs e)
    {
        // As with import, cancelling the dialog returns silently without touching the registry.
        DialogResult result = this.saveCannedMessageFileDialog.ShowDialog();

        // システムのロケールを見る
        String currentLocale = System.Globalization.CultureInfo.CurrentUICulture.Name;


        if (result == DialogResult.OK)
        {

            String file = this.saveCannedMessageFileDialog.FileName;

            // The path is passed on as the dialog returns it, with "txt" added by the dialog as
            // default extension when the user typed none; a false return selects the failure
            // messages.
            bool goodFormat = SignedModuleRegistry.Shared.exportPhraseDB(file);

            if (goodFormat)
            {
                // 成功

                if (currentLocale == "ja-JP")
                { // 日本語
                    System.Windows.Forms.MessageBox.Show("ファイルを保存しました。", "お知らせ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
                else if (currentLocale == "en-US")
                {
                    System.Windows.Forms.MessageBox.Show("You saved a file.",
                        "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }else{
                    System.Windows.Forms.MessageBox.Show("OK.", "All good things.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

            }
            else
            {
                // 失敗

                if (currentLocale == "ja-JP")
                { // 日本語
                    System.Windows.Forms.MessageBox.Show("ファイルを保存できませでした。", "Sorryいです。", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                }
                else if (currentLocale == "en-US")
                {
                    System.Windows.Forms.MessageBox.Show("I could not save the file.",
                        "Sorry", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }else{
                    System.Windows.Forms.MessageBox.Show("Sorry.", "I'm not sure.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

            }

        }
    }

    // 別スレッドで起動するイベント
    private void helpShouldClickShell()
    {

        // The manual is looked up next to the executable, built with the platform separator; this
        // worker does not check that the file exists.
        String helpFile = Application.StartupPath + Path.DirectorySeparatorChar + "japanese_mode_manual.html";

        Process help = new Process();

        // イベントを定義する
        help.EnableRaisingEvents = true;
        help.StartInfo.FileName = helpFile;
        // Start opens the .html file through its shell association; any exception is discarded, so
        // a failed launch shows nothing to the user.
        try
        {
            help.Start();
        }
        catch
        {

        }

    }

    // ここから援助を見たいボタンが押された。

    private void helpShouldClick(Object sender, EventArgs e)
    {
        String helpFile = Application.StartupPath + Path.DirectorySeparatorChar + "japanese_mode_manual.html";

        // When the manual is missing, only a message is shown and the application keeps running,
        // since the return skips the exit below.
        if (!File.Exists(helpFile))
        {
            // ヘルプが見つからなかったらメッセージを出す。
            System.Windows.Forms.MessageBox.Show("The file \"Japanese_Mode_Manual.html\" should be Japanese_Mode_Manual, but I could not find it.",
                "I'm not sure.");

            return;
        }

        try
        {

            // 非同期に起動する。
            ThreadStart ts = new ThreadStart(this.helpShouldClickShell);
            // The launch runs on its own thread; errors creating or starting that thread are
            // discarded.
            Thread th = new Thread(ts);
            th.Start();
        }
        catch
        {
            
        }
       
        // One second after the thread starts, the application exits whether or not the manual
        // actually opened, because the worker is not waited on.
        System.Threading.Thread.Sleep(1000);
        System.Windows.Forms.Application.Exit();
    }

    // ここまで援助を見たいボタンが押された。

    // ここから定型文語録エディタを起動する。

    private void fileEditorShouldClickShell()
    {
        // Nothing is launched when the shared registry is null.
        SignedModuleRegistry registry = SignedModuleRegistry.Shared;

        if (registry != null)
        {
            String cannedMessagePath = registry.userFreeCannedMessagePath();

            Process editor = new Process();
            editor.StartInfo.FileName = "notepad.exe";

            // 起動時オプションは構築したファイルフルパスを利用して構成する
            editor.StartInfo.Arguments = "\"" + cannedMessagePath + "\"";

            // Unlike the help launcher, Start here has no try/catch, so a failure throws on the
            // worker thread instead of being discarded.
            editor.Start();


        }

    }

    // 定型文語録エディタを起動する。
    private void editCannedMessageClick(Object sender, EventArgs e)
    {
        try
        {
            // エディタを非同期に起動する。
            ThreadStart ts = new ThreadStart(this.fileEditorShouldClickShell);
            Thread th = new Thread(ts);
            th.Start();
        }
        catch
        {

        }

        // As with the help button, the application exits one second after the thread starts,
        // whether or not Notepad has opened.
        System.Threading.Thread.Sleep(1000);
        System.Windows.Forms.Application.Exit();
    }
    // ここまで定型文語録エディタを起動する。

    // Dispose() は、コンポーネントが使用しているすべてのリソースをクリーンアップします。
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナ生成コード

    // このメソッドを変更しないでください。
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhraseDbPanel));
        this.pDBKindConfigLabel = new System.Windows.Forms.Label();
        this.pDBKindConfigDesctiprionLabel = new System.Windows.Forms.Label();
        this.openCannedMessageFileBtn = new System.Windows.Forms.Button();
        this.exportCannedMessageFileButton = new System.Windows.Forms.Button();
        this.downloadManualLabel = new System.Windows.Forms.Label();
        this.openCannedMessageFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.saveCannedMessageFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.pDBEditorButton = new System.Windows.Forms.Button();
        this.helpShouldSee = new System.Windows.Forms.Button();
        this.SuspendLayout();

        this.pDBKindConfigLabel.AccessibleDescription = null;
        this.pDBKindConfigLabel.AccessibleName = null;
        resources.ApplyResources(this.pDBKindConfigLabel, "pDBKindConfigLabel");
        this.pDBKindConfigLabel.Font = null;
        this.pDBKindConfigLabel.Name = "pDBKindConfigLabel";

        this.pDBKindConfigDesctiprionLabel.AccessibleDescription = null;
        this.pDBKindConfigDesctiprionLabel.AccessibleName = null;
        resources.ApplyResources(this.pDBKindConfigDesctiprionLabel, "pDBKindConfigDesctiprionLabel");
        this.pDBKindConfigDesctiprionLabel.Font = null;
        this.pDBKindConfigDesctiprionLabel.Name = "pDBKindConfigDesctiprionLabel";

        this.openCannedMessageFileBtn.AccessibleDescription = null;
        this.openCannedMessageFileBtn.AccessibleName = null;
        resources.ApplyResources(this.openCannedMessageFileBtn, "openCannedMessageFileBtn");
        this.openCannedMessageFileBtn.BackgroundImage = null;
        this.openCannedMessageFileBtn.Font = null;
        this.openCannedMessageFileBtn.Name = "openCannedMessageFileBtn";
        this.openCannedMessageFileBtn.UseVisualStyleBackColor = true;
        this.openCannedMessageFileBtn.Click += new System.EventHandler(this.importPhraseDBClick);

        this.exportCannedMessageFileButton.AccessibleDescription = null;
        this.exportCannedMessageFileButton.AccessibleName = null;
        resources.ApplyResources(this.exportCannedMessageFileButton, "exportCannedMessageFileButton");
        this.exportCannedMessageFileButton.BackgroundImage = null;
        this.exportCannedMessageFileButton.Font = null;
        this.exportCannedMessageFileButton.Name = "exportCannedMessageFileButton";
        this.exportCannedMessageFileButton.UseVisualStyleBackColor = true;
        this.exportCannedMessageFileButton.Click += new System.EventHandler(this.exportPhraseDBClick);

        this.downloadManualLabel.AccessibleDescription = null;
        this.downloadManualLabel.AccessibleName = null;
        resources.ApplyResources(this.downloadManualLabel, "downloadManualLabel");
        this.downloadManualLabel.Font = null;
        this.downloadManualLabel.Name = "downloadManualLabel";

        this.openCannedMessageFileDialog.FileName = "phrases.txt";
        resources.ApplyResources(this.openCannedMessageFileDialog, "openCannedMessageFileDialog");

        this.saveCannedMessageFileDialog.DefaultExt = "txt";
        this.saveCannedMessageFileDialog.FileName = "phrases.txt";
        resources.ApplyResources(this.saveCannedMessageFileDialog, "saveCannedMessageFileDialog");

        this.pDBEditorButton.AccessibleDescription = null;
        this.pDBEditorButton.AccessibleName = null;
        resources.ApplyResources(this.pDBEditorButton, "pDBEditorButton");
        this.pDBEditorButton.BackgroundImage = null;
        this.pDBEditorButton.Font = null;
        this.pDBEditorButton.Name = "pDBEditorButton";
        this.pDBEditorButton.UseVisualStyleBackColor = true;
        this.pDBEditorButton.Click += new System.EventHandler(this.editCannedMessageClick);

        this.helpShouldSee.AccessibleDescription = null;
        this.helpShouldSee.AccessibleName = null;
        resources.ApplyResources(this.helpShouldSee, "helpShouldSee");
        this.helpShouldSee.BackgroundImage = null;
        this.helpShouldSee.Font = null;
        this.helpShouldSee.Name = "helpShouldSee";
        this.helpShouldSee.UseVisualStyleBackColor = true;
        this.helpShouldSee.Click += new System.EventHandler(this.helpShouldClick);

        this.AccessibleDescription = null;
        this.AccessibleName = null;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        resources.ApplyResources(this, "$this");
        this.BackgroundImage = null;
        this.Controls.Add(this.helpShouldSee);
        this.Controls.Add(this.pDBEditorButton);
        this.Controls.Add(this.downloadManualLabel);
        this.Controls.Add(this.exportCannedMessageFileButton);
        this.Controls.Add(this.openCannedMessageFileBtn);
        this.Controls.Add(this.pDBKindConfigDesctiprionLabel);
        this.Controls.Add(this.pDBKindConfigLabel);
        this.Font = null;
        this.Name = "PhraseDbPanel";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion



}
