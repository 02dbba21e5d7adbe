using System;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX.Windows.Forms;

/// <summary>
/// Edits one 2-tone system (tree item k26249): its name, tone times, tones A-D and the four
/// decode entries. Saved into the document when the page is left (Validated), like the sibling
/// pages; the tree node takes the name. The times and decode entries are shown as the bytes the
/// record stores, as nothing in the program tells their units or option lists; the preamble is
/// in 10 ms steps and the tones in 0.1 Hz, as on the DTMF and 5-tone pages.
/// </summary>
public sealed class TwoToneSettingsControl : UserControl
{
    private RadioDataHelper helper = new RadioDataHelper();
    private ToneSettingsRepository repository = new ToneSettingsRepository();
    private TWO_TONE_SYS_T system;

    public TwoToneSettingsControl(TWO_TONE_SYS_T twoToneSystem)
    {
        system = twoToneSystem;
        InitializeComponent();
    }

    private void TwoToneSettingsControl_Load(object sender, EventArgs e)
    {
        nameLabel.Text = RadioDataHelper.ButtonLabels["ct_name"];
        preWaveLabel.Text = RadioDataHelper.ButtonLabels["dtmf_msg_preamble"];
        firstToneLabel.Text = RadioDataHelper.ButtonLabels["tts_first_tone_time"];
        secondToneLabel.Text = RadioDataHelper.ButtonLabels["tts_second_tone_time"];
        longToneLabel.Text = RadioDataHelper.ButtonLabels["tts_long_tone_time"];
        audioIntervalLabel.Text = RadioDataHelper.ButtonLabels["tts_audio_interval"];
        politeWaitLabel.Text = RadioDataHelper.ButtonLabels["tts_polite_wait"];
        idleToReplyLabel.Text = RadioDataHelper.ButtonLabels["tts_idle_to_reply"];
        toneLabels[0].Text = RadioDataHelper.ButtonLabels["fts_tone_a"];
        toneLabels[1].Text = RadioDataHelper.ButtonLabels["fts_tone_b"];
        toneLabels[2].Text = RadioDataHelper.ButtonLabels["fts_tone_c"];
        toneLabels[3].Text = RadioDataHelper.ButtonLabels["fts_tone_d"];
        decodeWayLabel.Text = RadioDataHelper.ButtonLabels["tts_decode_way"];
        callTypeLabel.Text = RadioDataHelper.ButtonLabels["ct_call_type"];
        replyLabel.Text = RadioDataHelper.ButtonLabels["tts_reply"];
        for (int i = 0; i < 4; i++)
        {
            decodeLabels[i].Text = RadioDataHelper.ButtonLabels["tts_decode"] + " " + (i + 1).ToString();
        }
        LoadSettings(system);
    }

    public void LoadSettings(TWO_TONE_SYS_T twoToneSystem)
    {
        system = twoToneSystem;
        titleLabel.Text = RadioDataHelper.ButtonLabels["tt_system"] + StringResolver.ResolveString(1506437312) + (system.ucId + 1).ToString();
        nameTextBox.Text = helper.DecodeUnicodeName(system.tTwoToneBaseSet.ucnName);
        preWaveUpDown.Value = helper.Multiply(system.tTwoToneBaseSet.ucPreWaveTime, 10);
        firstToneUpDown.Value = system.tTwoToneBaseSet.ucFstToneTime;
        secondToneUpDown.Value = system.tTwoToneBaseSet.ucSecToneTime;
        longToneUpDown.Value = system.tTwoToneBaseSet.ucLongToneTime;
        audioIntervalUpDown.Value = system.tTwoToneBaseSet.ucAudioIntervalTime;
        politeWaitUpDown.Value = system.tTwoToneAdvanceSet.ucPoliteWaitTime;
        idleToReplyUpDown.Value = system.tTwoToneAdvanceSet.ucIdleToReply;
        toneUpDowns[0].Value = helper.DivideAsDecimal(system.tTwoToneAdvanceSet.usToneFreqA, 10);
        toneUpDowns[1].Value = helper.DivideAsDecimal(system.tTwoToneAdvanceSet.usToneFreqB, 10);
        toneUpDowns[2].Value = helper.DivideAsDecimal(system.tTwoToneAdvanceSet.usToneFreqC, 10);
        toneUpDowns[3].Value = helper.DivideAsDecimal(system.tTwoToneAdvanceSet.usToneFreqD, 10);
        for (int i = 0; i < 4; i++)
        {
            decodeWayUpDowns[i].Value = system.tTwoToneAdvanceSet.ucnDecodeWay[i];
            callTypeUpDowns[i].Value = system.tTwoToneAdvanceSet.ucDecodeCallType[i];
            replyUpDowns[i].Value = system.tTwoToneAdvanceSet.ucDecodeReplay[i];
        }
    }

    /// <summary>An empty name, or one another system has, goes back to the old name (as on the sibling pages).</summary>
    private void SaveSettings()
    {
        ConfigEditorForm editorForm = (ConfigEditorForm)this.ParentForm;
        RadioConfig config = editorForm.Document;
        string oldName = helper.DecodeUnicodeName(system.tTwoToneBaseSet.ucnName);
        if (nameTextBox.Text.Trim() == string.Empty || repository.NameInUse(nameTextBox.Text.Trim(), system.ucId, config))
        {
            nameTextBox.Text = oldName;
        }
        system.tTwoToneBaseSet.ucnName = helper.EncodeUnicodeName(nameTextBox.Text.Trim(), 33);
        system.tTwoToneBaseSet.ucPreWaveTime = (byte)helper.Divide((int)preWaveUpDown.Value, 10);
        system.tTwoToneBaseSet.ucFstToneTime = (byte)firstToneUpDown.Value;
        system.tTwoToneBaseSet.ucSecToneTime = (byte)secondToneUpDown.Value;
        system.tTwoToneBaseSet.ucLongToneTime = (byte)longToneUpDown.Value;
        system.tTwoToneBaseSet.ucAudioIntervalTime = (byte)audioIntervalUpDown.Value;
        system.tTwoToneAdvanceSet.ucPoliteWaitTime = (byte)politeWaitUpDown.Value;
        system.tTwoToneAdvanceSet.ucIdleToReply = (byte)idleToReplyUpDown.Value;
        system.tTwoToneAdvanceSet.usToneFreqA = (ushort)helper.ScaleToInt(toneUpDowns[0].Value, 10);
        system.tTwoToneAdvanceSet.usToneFreqB = (ushort)helper.ScaleToInt(toneUpDowns[1].Value, 10);
        system.tTwoToneAdvanceSet.usToneFreqC = (ushort)helper.ScaleToInt(toneUpDowns[2].Value, 10);
        system.tTwoToneAdvanceSet.usToneFreqD = (ushort)helper.ScaleToInt(toneUpDowns[3].Value, 10);
        for (int i = 0; i < 4; i++)
        {
            system.tTwoToneAdvanceSet.ucnDecodeWay[i] = (byte)decodeWayUpDowns[i].Value;
            system.tTwoToneAdvanceSet.ucDecodeCallType[i] = (byte)callTypeUpDowns[i].Value;
            system.tTwoToneAdvanceSet.ucDecodeReplay[i] = (byte)replyUpDowns[i].Value;
        }
        repository.SaveSystem(system, config);
        editorForm.SetNodeText(nameTextBox.Text.Trim(), system.ucId, StringResolver.ResolveString(1506426249));
    }

    private void TwoToneSettingsControl_Validated(object sender, EventArgs e)
    {
        SaveSettings();
    }

    private void LayoutPanel_Click(object sender, EventArgs e)
    {
        layoutPanel.Select();
    }

    #region Designer
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel layoutPanel;
    private Label titleLabel;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Label preWaveLabel;
    private ExNumericUpDown preWaveUpDown;
    private Label firstToneLabel;
    private ExNumericUpDown firstToneUpDown;
    private Label secondToneLabel;
    private ExNumericUpDown secondToneUpDown;
    private Label longToneLabel;
    private ExNumericUpDown longToneUpDown;
    private Label audioIntervalLabel;
    private ExNumericUpDown audioIntervalUpDown;
    private Label politeWaitLabel;
    private ExNumericUpDown politeWaitUpDown;
    private Label idleToReplyLabel;
    private ExNumericUpDown idleToReplyUpDown;
    private Label[] toneLabels = new Label[4];
    private ExNumericUpDown[] toneUpDowns = new ExNumericUpDown[4];
    private Label decodeWayLabel;
    private Label callTypeLabel;
    private Label replyLabel;
    private Label[] decodeLabels = new Label[4];
    private ExNumericUpDown[] decodeWayUpDowns = new ExNumericUpDown[4];
    private ExNumericUpDown[] callTypeUpDowns = new ExNumericUpDown[4];
    private ExNumericUpDown[] replyUpDowns = new ExNumericUpDown[4];

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private static Label NewLabel(string name, string text)
    {
        Label label = new Label();
        label.Anchor = AnchorStyles.Right;
        label.AutoSize = true;
        label.Name = name;
        label.Text = text;
        return label;
    }

    /// <summary>A whole-number box over a byte (0-255), or, with decimals, a tone of 288.0-3000.0 Hz.</summary>
    private static ExNumericUpDown NewUpDown(string name, int decimals)
    {
        ExNumericUpDown upDown = new ExNumericUpDown();
        ((System.ComponentModel.ISupportInitialize)(upDown)).BeginInit();
        upDown.Arithmetic = false;
        upDown.Margin = new Padding(5, 3, 0, 3);
        upDown.MaximumText = null;
        upDown.MinimumText = null;
        upDown.Name = name;
        upDown.Size = new Size(91, 21);
        if (decimals > 0)
        {
            upDown.DecimalPlaces = 1;
            upDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            upDown.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
            upDown.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        }
        else
        {
            upDown.Maximum = 255;
            upDown.Minimum = 0;
        }
        ((System.ComponentModel.ISupportInitialize)(upDown)).EndInit();
        return upDown;
    }

    private void InitializeComponent()
    {
        this.layoutPanel = new TableLayoutPanel();
        this.layoutPanel.SuspendLayout();
        this.SuspendLayout();
        this.titleLabel = new Label();
        this.nameLabel = NewLabel("nameLabel", "Name");
        this.nameTextBox = new TextBox();
        this.preWaveLabel = NewLabel("preWaveLabel", "Preamble time (ms)");
        this.preWaveUpDown = NewUpDown("preWaveUpDown", 0);
        this.firstToneLabel = NewLabel("firstToneLabel", "First tone time");
        this.firstToneUpDown = NewUpDown("firstToneUpDown", 0);
        this.secondToneLabel = NewLabel("secondToneLabel", "Second tone time");
        this.secondToneUpDown = NewUpDown("secondToneUpDown", 0);
        this.longToneLabel = NewLabel("longToneLabel", "Long tone time");
        this.longToneUpDown = NewUpDown("longToneUpDown", 0);
        this.audioIntervalLabel = NewLabel("audioIntervalLabel", "Audio interval time");
        this.audioIntervalUpDown = NewUpDown("audioIntervalUpDown", 0);
        this.politeWaitLabel = NewLabel("politeWaitLabel", "Polite wait time");
        this.politeWaitUpDown = NewUpDown("politeWaitUpDown", 0);
        this.idleToReplyLabel = NewLabel("idleToReplyLabel", "Idle to reply");
        this.idleToReplyUpDown = NewUpDown("idleToReplyUpDown", 0);
        this.decodeWayLabel = NewLabel("decodeWayLabel", "Decode way");
        this.decodeWayLabel.Anchor = AnchorStyles.Left;
        this.callTypeLabel = NewLabel("callTypeLabel", "Call type");
        this.callTypeLabel.Anchor = AnchorStyles.Left;
        this.replyLabel = NewLabel("replyLabel", "Reply");
        this.replyLabel.Anchor = AnchorStyles.Left;
        // 
        // preWaveUpDown: 10 ms steps, 0-2550 ms, as on the DTMF and 5-tone pages
        // 
        this.preWaveUpDown.Arithmetic = true;
        this.preWaveUpDown.Increment = 10;
        this.preWaveUpDown.Maximum = 2550;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.LightSkyBlue;
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Text = "2-tone system";
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // nameTextBox
        // 
        this.nameTextBox.Margin = new Padding(5, 3, 0, 3);
        this.nameTextBox.MaxLength = 16;
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new Size(150, 21);
        // 
        // layoutPanel: title; name and times in columns 1-2; tones; the decode table in columns 1-4
        // 
        this.layoutPanel.ColumnCount = 5;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.layoutPanel.SetColumnSpan(this.titleLabel, 5);
        this.layoutPanel.Controls.Add(this.nameLabel, 1, 2);
        this.layoutPanel.Controls.Add(this.nameTextBox, 2, 2);
        this.layoutPanel.SetColumnSpan(this.nameTextBox, 2);
        this.layoutPanel.Controls.Add(this.preWaveLabel, 1, 3);
        this.layoutPanel.Controls.Add(this.preWaveUpDown, 2, 3);
        this.layoutPanel.Controls.Add(this.firstToneLabel, 1, 4);
        this.layoutPanel.Controls.Add(this.firstToneUpDown, 2, 4);
        this.layoutPanel.Controls.Add(this.secondToneLabel, 1, 5);
        this.layoutPanel.Controls.Add(this.secondToneUpDown, 2, 5);
        this.layoutPanel.Controls.Add(this.longToneLabel, 1, 6);
        this.layoutPanel.Controls.Add(this.longToneUpDown, 2, 6);
        this.layoutPanel.Controls.Add(this.audioIntervalLabel, 1, 7);
        this.layoutPanel.Controls.Add(this.audioIntervalUpDown, 2, 7);
        this.layoutPanel.Controls.Add(this.politeWaitLabel, 1, 8);
        this.layoutPanel.Controls.Add(this.politeWaitUpDown, 2, 8);
        this.layoutPanel.Controls.Add(this.idleToReplyLabel, 1, 9);
        this.layoutPanel.Controls.Add(this.idleToReplyUpDown, 2, 9);
        for (int i = 0; i < 4; i++)
        {
            this.toneLabels[i] = NewLabel("toneLabel" + "ABCD"[i], "Tone " + "ABCD"[i] + " (Hz)");
            this.toneUpDowns[i] = NewUpDown("toneUpDown" + "ABCD"[i], 1);
            this.layoutPanel.Controls.Add(this.toneLabels[i], 1, 11 + i);
            this.layoutPanel.Controls.Add(this.toneUpDowns[i], 2, 11 + i);
        }
        this.layoutPanel.Controls.Add(this.decodeWayLabel, 2, 16);
        this.layoutPanel.Controls.Add(this.callTypeLabel, 3, 16);
        this.layoutPanel.Controls.Add(this.replyLabel, 4, 16);
        for (int i = 0; i < 4; i++)
        {
            this.decodeLabels[i] = NewLabel("decodeLabel" + (i + 1).ToString(), "Decode " + (i + 1).ToString());
            this.decodeWayUpDowns[i] = NewUpDown("decodeWayUpDown" + (i + 1).ToString(), 0);
            this.callTypeUpDowns[i] = NewUpDown("callTypeUpDown" + (i + 1).ToString(), 0);
            this.replyUpDowns[i] = NewUpDown("replyUpDown" + (i + 1).ToString(), 0);
            this.layoutPanel.Controls.Add(this.decodeLabels[i], 1, 17 + i);
            this.layoutPanel.Controls.Add(this.decodeWayUpDowns[i], 2, 17 + i);
            this.layoutPanel.Controls.Add(this.callTypeUpDowns[i], 3, 17 + i);
            this.layoutPanel.Controls.Add(this.replyUpDowns[i], 4, 17 + i);
        }
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 0);
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 22;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        for (int row = 2; row < 21; row++)
        {
            this.layoutPanel.RowStyles.Add(row == 10 || row == 15 ? new RowStyle(SizeType.Absolute, 20F) : new RowStyle());
        }
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.Size = new Size(480, 560);
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += new EventHandler(this.LayoutPanel_Click);
        // 
        // TwoToneSettingsControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = "TwoToneSettingsControl";
        this.Size = new Size(480, 560);
        this.Load += new EventHandler(this.TwoToneSettingsControl_Load);
        this.Validated += new EventHandler(this.TwoToneSettingsControl_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
