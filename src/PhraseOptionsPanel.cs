/*
 * Options tab that shows and edits three entries of a settings dictionary shared with its owner,
 * and enables the owner's apply button after each edit. The constructor stores the dictionary and
 * button, then configView copies "sound", "included_song" and "unstable_position_key" into the
 * check boxes. Each CheckedChanged handler replaces its key with a new string value. The sound and
 * song handlers keep both boxes from being checked at once by unchecking the other box and calling
 * its handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;


/// <summary>
/// サウンドや賛美歌、その他タブのUserControl
/// </summary>
class PhraseOptionsPanel : UserControl
{
    // 設定値
    Dictionary<string, string> settings;

    // 適用するボタン
    Button applyButton;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.GroupBox optionGroupBox;
    private System.Windows.Forms.GroupBox extraGroupBox;
    private System.Windows.Forms.CheckBox nullPositionCheckButton;
    private System.Windows.Forms.CheckBox songRadioButton;
    private System.Windows.Forms.CheckBox soundRadioButton;
    private System.Windows.Forms.Label noteLabel;
    

    /// <summary>
    /// InitializeComponent must run first because configView sets the boxes it creates; settings
    /// and applyButton are assigned before configView because the handlers it triggers use both.
    /// </summary>
    public PhraseOptionsPanel(Dictionary<string, string> dictionary, Button button)
    {
        InitializeComponent();
        settings = dictionary;
        applyButton = button;

        this.configView();

    }

    // 設定を反映
    private void configView()
    {
        // サウンド効果
        String soundValue;
        // A missing key leaves soundValue null, which is not "true", so the box is unchecked; only
        // the exact lowercase "true" checks it.
        settings.TryGetValue("sound", out soundValue);
        if (soundValue == "true")
        {
            this.soundRadioButton.Checked = true;
        }
        else
        {
            this.soundRadioButton.Checked = false;
        }

        // 賛美歌の使用有無
        String songValue;
        // Setting Checked to true raises CheckedChanged, so handlers run during construction: with
        // "sound" and "included_song" both "true", checking the song box here unchecks sound,
        // rewrites "sound" to "false" and enables applyButton.
        settings.TryGetValue("included_song", out songValue);
        if (songValue == "true")
        {
            this.songRadioButton.Checked = true;
        }
        else
        {
            songRadioButton.Checked = false;
        }

        // 温水プールポジション
        String unstableValue;
        // Checked only when the stored value is exactly an empty string; a missing key (null) or
        // "false" leaves it unchecked.
        settings.TryGetValue("unstable_position_key", out unstableValue);
        if (unstableValue == "")
        {
            this.nullPositionCheckButton.Checked = true;
        }
        else
        {
            this.nullPositionCheckButton.Checked = false;
        }
    }



    /// <summary>
    /// サウンドチェックボックスが変更されたときに呼び出される。
    /// </summary>
    private void soundRadioButton_CheckedChange(Object sender, EventArgs e)
    {
        // 値を削除する
        try
        {
            // The key is removed before Add because Dictionary.Add throws when the key is already
            // present.
            settings.Remove("sound");
        }
        catch
        {

        }

        if (this.soundRadioButton.Checked)
        {
            // 変更したものを記録する
            settings.Add("sound", "true");

            // 賛美歌チェックボックスを止める
            if (this.songRadioButton.Checked)
            {
                // Unchecking the song box keeps the two options exclusive, and calling its handler
                // records "included_song" as "false".
                this.songRadioButton.Checked = false;
                this.songRadioButton_CheckedChanged(sender, e);
            }
        }
        else
        {
            settings.Add("sound", "false");
        }

        // 適用するボタンを有効にする
        applyButton.Enabled = true;
    }

    /// <summary>
    /// 賛美歌使用チェックボックスが変更されたときに呼び出される。
    /// </summary>
    private void songRadioButton_CheckedChanged(Object sender, EventArgs e)
    {
        // 値を削除する
        try
        {
            settings.Remove("included_song");
        }
        catch
        {

        }

        if (this.songRadioButton.Checked)
        {
            settings.Add("included_song", "true");
            if (this.soundRadioButton.Checked)
            {
                soundRadioButton.Checked = false;
                soundRadioButton_CheckedChange(sender, e);
            }
        }
        else
        {
            settings.Add("included_song", "false");
        }

        applyButton.Enabled = true;
    }

    /// <summary>
    /// 温水ポジションチェックボックスが変更されたときに呼び出される。
    /// </summary>
    private void nullPositionCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
        // 値を削除する
        try
        {
            settings.Remove("unstable_position_key");
        }
        catch
        {

        }

        if (nullPositionCheckButton.Checked)
        {
            // The checked state is stored as an empty string, which configView reads back as
            // checked; the unchecked state stores "false".
            settings.Add("unstable_position_key","");
        }
        else
        {
            settings.Add("unstable_position_key", "false");
        }

        applyButton.Enabled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhraseOptionsPanel));
        this.titleLabel = new System.Windows.Forms.Label();
        this.optionGroupBox = new System.Windows.Forms.GroupBox();
        this.noteLabel = new System.Windows.Forms.Label();
        this.songRadioButton = new System.Windows.Forms.CheckBox();
        this.soundRadioButton = new System.Windows.Forms.CheckBox();
        this.extraGroupBox = new System.Windows.Forms.GroupBox();
        this.nullPositionCheckButton = new System.Windows.Forms.CheckBox();
        this.optionGroupBox.SuspendLayout();
        this.extraGroupBox.SuspendLayout();
        this.SuspendLayout();

        resources.ApplyResources(this.titleLabel, "titleLabel");
        this.titleLabel.Name = "titleLabel";

        this.optionGroupBox.Controls.Add(this.noteLabel);
        this.optionGroupBox.Controls.Add(this.songRadioButton);
        this.optionGroupBox.Controls.Add(this.soundRadioButton);
        resources.ApplyResources(this.optionGroupBox, "optionGroupBox");
        this.optionGroupBox.Name = "optionGroupBox";
        this.optionGroupBox.TabStop = false;

        resources.ApplyResources(this.noteLabel, "noteLabel");
        this.noteLabel.Name = "noteLabel";

        resources.ApplyResources(this.songRadioButton, "songRadioButton");
        this.songRadioButton.Name = "songRadioButton";
        this.songRadioButton.UseVisualStyleBackColor = true;
        this.songRadioButton.CheckedChanged += new System.EventHandler(this.songRadioButton_CheckedChanged);

        resources.ApplyResources(this.soundRadioButton, "soundRadioButton");
        this.soundRadioButton.Name = "soundRadioButton";
        this.soundRadioButton.UseVisualStyleBackColor = true;
        this.soundRadioButton.CheckedChanged += new System.EventHandler(this.soundRadioButton_CheckedChange);

        this.extraGroupBox.Controls.Add(this.nullPositionCheckButton);
        resources.ApplyResources(this.extraGroupBox, "extraGroupBox");
        this.extraGroupBox.Name = "extraGroupBox";
        this.extraGroupBox.TabStop = false;

        resources.ApplyResources(this.nullPositionCheckButton, "nullPositionCheckButton");
        this.nullPositionCheckButton.Name = "nullPositionCheckButton";
        this.nullPositionCheckButton.UseVisualStyleBackColor = true;
        this.nullPositionCheckButton.CheckedChanged += new System.EventHandler(this.nullPositionCheckBox_CheckedChanged);

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.extraGroupBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.optionGroupBox);
        this.Name = "PhraseOptionsPanel";
        resources.ApplyResources(this, "$this");
        this.optionGroupBox.ResumeLayout(false);
        this.optionGroupBox.PerformLayout();
        this.extraGroupBox.ResumeLayout(false);
        this.extraGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
