/*
 * Windows Forms control editing one five-tone sequence record, made of two timing bytes and a tone
 * string of up to eight characters. The constructor stores the record. Load fills localized
 * captions and calls ShowSequence, which shows the times through Multiply(…, 10) and decodes the
 * tone text. Key filtering and Leave handling limit the text to upper-case letters, digits,
 * backspace and parentheses, then truncate it. On Validated, SaveSequence undoes the scaling with
 * Divide(…, 10), encodes the text into 8 bytes and hands the record to FiveToneSeqService with the
 * parent ConfigEditorForm's Document.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX.Windows.Forms;

public sealed class ToneSequenceEditor : UserControl
{
    #region Private Fields

    /// <summary>
    /// Used only as the owner of the empty-sequence error box.
    /// </summary>
    private Form m_ownerForm;
    private RadioDataHelper m_helper = new RadioDataHelper();
    private FiveToneSeqService m_sequenceService = new FiveToneSeqService();
    private FIVE_TONE_SEQUENCE_T m_sequence = new FIVE_TONE_SEQUENCE_T();

    private IContainer components;
    private TableLayoutPanel m_mainTableLayoutPanel;
    private Label m_preAmbleTimeLabel;
    private ExNumericUpDown m_preAmbleTimeNumber;
    private Label m_secondToneRepeatTimeLabel;
    private ExNumericUpDown m_secondToneRepeatTimeNumber;
    private Label m_nSequenceLabel;
    private TextBox m_nChIdTextBox;
    private Label m_nChIdLabel;
    private Label m_nNameLabel;

    #endregion

    #region Constructors

    public ToneSequenceEditor(Form ownerForm, FIVE_TONE_SEQUENCE_T sequence)
    {
        this.m_ownerForm = ownerForm;
        this.m_sequence = sequence;
        this.InitializeComponent();
    }

    #endregion

    #region Private Methods

    private void ToneSequenceEditor_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();
        this.ShowSequence(this.m_sequence);
    }

    private void ApplyTexts()
    {
        this.m_preAmbleTimeLabel.Text = RadioDataHelper.CurrentText["17396"];
        this.m_secondToneRepeatTimeLabel.Text = RadioDataHelper.CurrentText["12634"];
        this.m_nSequenceLabel.Text = RadioDataHelper.CurrentText["14906"];
        this.m_nChIdLabel.Text = RadioDataHelper.CurrentText["16659"];
        this.m_secondToneRepeatTimeNumber.MinimumText = RadioDataHelper.CurrentText["16538"];
    }
    public void ShowSequence(FIVE_TONE_SEQUENCE_T sequence)
    {
        this.m_sequence = sequence;
        // The header shows the record id plus one, so id 0 reads as 1.
        this.m_nNameLabel.Text = RadioDataHelper.CurrentText["14852"] + "：" + (sequence.ucId + 1).ToString();
        this.m_preAmbleTimeNumber.Value = this.m_helper.Multiply(sequence.ucPreWaveTime, 10);
        this.m_secondToneRepeatTimeNumber.Value = this.m_helper.Multiply(sequence.ucFstToneLenExTime, 10);
        // The handler is called directly so the loaded value is snapped to a multiple of 10 before
        // the minimum check.
        this.m_secondToneRepeatTimeNumber_ValueChanged(null, null);
        // At Minimum, the box shows MinimumText in place of the number.
        if (this.m_secondToneRepeatTimeNumber.Value == this.m_secondToneRepeatTimeNumber.Minimum)
        {
            this.m_secondToneRepeatTimeNumber.Text = this.m_secondToneRepeatTimeNumber.MinimumText;
        }
        this.m_nChIdTextBox.Text = this.m_helper.ToDisplayText(this.m_helper.DecodeAsciiName(sequence.ucnSequence));
    }
    private void SaveSequence()
    {
        this.m_sequence.ucPreWaveTime = (byte)this.m_helper.Divide((int)this.m_preAmbleTimeNumber.Value, 10);
        this.m_sequence.ucFstToneLenExTime = (byte)this.m_helper.Divide((int)this.m_secondToneRepeatTimeNumber.Value, 10);
        int groupCount = 0;
        // The text is trimmed, cut by TruncateWithGroups to 8 and run through ConvertAbbreviations
        // before being encoded into 8 bytes.
        string sequence = this.m_helper.ConvertAbbreviations(this.m_helper.TruncateWithGroups(this.m_nChIdTextBox.Text.Trim(), 8, ref groupCount));
        this.m_sequence.ucnSequence = this.m_helper.EncodeAsciiName(sequence, 8);
        // If ParentForm is not a ConfigEditorForm, the cast throws InvalidCastException; if there
        // is no parent form, reading Document throws.
        this.m_sequenceService.SaveSequence(this.m_sequence, ((ConfigEditorForm)this.ParentForm).Document);
    }

    private void m_nChIdTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only letters, digits, backspace (char 8) and parentheses are let through; any other key
        // is swallowed.
        if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '(' && e.KeyChar != ')')
        {
            e.Handled = true;
            return;
        }
        if (e.KeyChar == (char)8 || e.KeyChar == '(' || e.KeyChar == ')')
            return;
        if (char.IsLower(e.KeyChar))
        {
            // A lower-case key is replaced in the event, so the box receives the upper-case
            // letter.
            e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
        }
        // After the case change, any character that appears in the digital mode's display name is
        // blocked.
        if (this.m_helper.GetModeDisplayName(CallDefinitions.AreaMode.Digital).IndexOf(e.KeyChar) >= 0)
        {
            e.Handled = true;
        }
    }

    private void m_nChIdTextBox_Leave(object sender, EventArgs e)
    {
        TextBox textBox = (TextBox)sender;
        // An empty box raises an error and gets the default text, which then goes through the same
        // truncation.
        this.CheckSequenceNotEmpty(null, null);
        int groupCount = 0;
        textBox.Text = this.m_helper.TruncateWithGroups(textBox.Text.Trim(), 8, ref groupCount);
    }

    private void m_mainTableLayoutPanel_Click(object sender, EventArgs e)
    {
        this.m_mainTableLayoutPanel.Select();
    }

    private void ToneSequenceEditor_Validated(object sender, EventArgs e)
    {
        this.SaveSequence();
    }

    private void m_secondToneRepeatTimeNumber_ValueChanged(object sender, EventArgs e)
    {
        // Any value below 10 snaps to Minimum.
        if (this.m_secondToneRepeatTimeNumber.Value < 10)
        {
            this.m_secondToneRepeatTimeNumber.Value = this.m_secondToneRepeatTimeNumber.Minimum;
            return;
        }
        // Other values round to the nearest 10, with halves rounded up: 125 → 12.5 → 130, and 124
        // → 120.
        int remainder = (int)this.m_secondToneRepeatTimeNumber.Value % 10;
        if (remainder != 0)
        {
            double tens = (double)(decimal)this.m_secondToneRepeatTimeNumber.Value / 10.0;
            this.m_secondToneRepeatTimeNumber.Value = (int)(Math.Round(tens, MidpointRounding.AwayFromZero) * 10);
        }
    }

    private void CheckSequenceNotEmpty(object sender, EventArgs e)
    {
        if (this.m_nChIdTextBox.Text.Trim() == string.Empty)
        {
            BFDX_Common.BFDX_MessageBox.ErrorMessage(this.m_ownerForm, RadioDataHelper.CurrentText["18237"]);
            // Default sequence text placed in the box after the error message.
            this.m_nChIdTextBox.Text = "0123456789";
        }
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a four-column table and wires the ValueChanged, KeyPress, Leave, Load and Validated
    /// handlers. Both number boxes step by 10 up to 2550, which is 255 × 10, the largest byte value
    /// scaled.
    /// </summary>
    private void InitializeComponent()
    {
        this.m_mainTableLayoutPanel = new TableLayoutPanel();
        this.m_preAmbleTimeLabel = new Label();
        this.m_preAmbleTimeNumber = new ExNumericUpDown();
        this.m_secondToneRepeatTimeLabel = new Label();
        this.m_secondToneRepeatTimeNumber = new ExNumericUpDown();
        this.m_nSequenceLabel = new Label();
        this.m_nChIdTextBox = new TextBox();
        this.m_nChIdLabel = new Label();
        this.m_nNameLabel = new Label();
        this.m_mainTableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)this.m_preAmbleTimeNumber).BeginInit();
        ((ISupportInitialize)this.m_secondToneRepeatTimeNumber).BeginInit();
        this.SuspendLayout();
        // 
        // m_mainTableLayoutPanel
        // 
        this.m_mainTableLayoutPanel.ColumnCount = 4;
        this.m_mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.m_mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.m_mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.m_mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
        this.m_mainTableLayoutPanel.Controls.Add(this.m_preAmbleTimeLabel, 1, 2);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_preAmbleTimeNumber, 2, 2);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_secondToneRepeatTimeLabel, 1, 3);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_secondToneRepeatTimeNumber, 2, 3);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_nSequenceLabel, 1, 4);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_nChIdTextBox, 2, 4);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_nChIdLabel, 1, 5);
        this.m_mainTableLayoutPanel.Controls.Add(this.m_nNameLabel, 0, 0);
        this.m_mainTableLayoutPanel.Dock = DockStyle.Fill;
        this.m_mainTableLayoutPanel.Location = new Point(0, 0);
        this.m_mainTableLayoutPanel.Name = StringResolver.ResolveString(1506428960);
        this.m_mainTableLayoutPanel.RowCount = 8;
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.m_mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.m_mainTableLayoutPanel.Size = new Size(437, 409);
        this.m_mainTableLayoutPanel.TabIndex = 0;
        this.m_mainTableLayoutPanel.Click += new EventHandler(this.m_mainTableLayoutPanel_Click);
        // 
        // m_preAmbleTimeLabel
        // 
        this.m_preAmbleTimeLabel.Anchor = AnchorStyles.Right;
        this.m_preAmbleTimeLabel.AutoSize = true;
        this.m_preAmbleTimeLabel.Location = new Point(90, 52);
        this.m_preAmbleTimeLabel.Name = StringResolver.ResolveString(1506439031);
        this.m_preAmbleTimeLabel.Size = new Size(125, 12);
        this.m_preAmbleTimeLabel.TabIndex = 0;
        this.m_preAmbleTimeLabel.Text = StringResolver.ResolveString(1506438991);
        // 
        // m_preAmbleTimeNumber
        // 
        this.m_preAmbleTimeNumber.Arithmetic = true;
        this.m_preAmbleTimeNumber.Increment = new decimal(new int[] { 10, 0, 0, 0 });
        this.m_preAmbleTimeNumber.Location = new Point(223, 48);
        this.m_preAmbleTimeNumber.Margin = new Padding(5, 3, 0, 3);
        this.m_preAmbleTimeNumber.Maximum = new decimal(new int[] { 2550, 0, 0, 0 });
        this.m_preAmbleTimeNumber.MaximumText = null;
        this.m_preAmbleTimeNumber.MinimumText = null;
        this.m_preAmbleTimeNumber.Name = StringResolver.ResolveString(1506438826);
        this.m_preAmbleTimeNumber.Size = new Size(130, 21);
        this.m_preAmbleTimeNumber.TabIndex = 1;
        this.m_preAmbleTimeNumber.Value = new decimal(new int[] { 140, 0, 0, 0 });
        // 
        // m_secondToneRepeatTimeLabel
        // 
        this.m_secondToneRepeatTimeLabel.Anchor = AnchorStyles.Right;
        this.m_secondToneRepeatTimeLabel.AutoSize = true;
        this.m_secondToneRepeatTimeLabel.Location = new Point(78, 79);
        this.m_secondToneRepeatTimeLabel.Name = StringResolver.ResolveString(1506438786);
        this.m_secondToneRepeatTimeLabel.Size = new Size(137, 12);
        this.m_secondToneRepeatTimeLabel.TabIndex = 2;
        this.m_secondToneRepeatTimeLabel.Text = StringResolver.ResolveString(1506438815);
        // 
        // m_secondToneRepeatTimeNumber
        // 
        this.m_secondToneRepeatTimeNumber.Arithmetic = true;
        this.m_secondToneRepeatTimeNumber.Increment = new decimal(new int[] { 10, 0, 0, 0 });
        this.m_secondToneRepeatTimeNumber.Location = new Point(223, 75);
        this.m_secondToneRepeatTimeNumber.Margin = new Padding(5, 3, 0, 3);
        this.m_secondToneRepeatTimeNumber.Maximum = new decimal(new int[] { 2550, 0, 0, 0 });
        this.m_secondToneRepeatTimeNumber.MaximumText = null;
        this.m_secondToneRepeatTimeNumber.MinimumText = StringResolver.ResolveString(1506438050);
        this.m_secondToneRepeatTimeNumber.Name = StringResolver.ResolveString(1506438908);
        this.m_secondToneRepeatTimeNumber.Size = new Size(130, 21);
        this.m_secondToneRepeatTimeNumber.TabIndex = 3;
        this.m_secondToneRepeatTimeNumber.ValueChanged += new EventHandler(this.m_secondToneRepeatTimeNumber_ValueChanged);
        // 
        // m_nSequenceLabel
        // 
        this.m_nSequenceLabel.Anchor = AnchorStyles.Right;
        this.m_nSequenceLabel.AutoSize = true;
        this.m_nSequenceLabel.Location = new Point(120, 106);
        this.m_nSequenceLabel.Name = StringResolver.ResolveString(1506437725);
        this.m_nSequenceLabel.Size = new Size(95, 12);
        this.m_nSequenceLabel.TabIndex = 4;
        this.m_nSequenceLabel.Text = StringResolver.ResolveString(1506428989);
        // 
        // m_nChIdTextBox
        // 
        this.m_nChIdTextBox.Anchor = AnchorStyles.Left;
        this.m_nChIdTextBox.Location = new Point(223, 102);
        this.m_nChIdTextBox.Margin = new Padding(5, 3, 0, 3);
        this.m_nChIdTextBox.MaxLength = 32;
        this.m_nChIdTextBox.Name = StringResolver.ResolveString(1506438532);
        this.m_nChIdTextBox.Size = new Size(130, 21);
        this.m_nChIdTextBox.TabIndex = 5;
        this.m_nChIdTextBox.KeyPress += new KeyPressEventHandler(this.m_nChIdTextBox_KeyPress);
        this.m_nChIdTextBox.Leave += new EventHandler(this.m_nChIdTextBox_Leave);
        // 
        // m_nChIdLabel
        // 
        this.m_nChIdLabel.AutoSize = true;
        this.m_mainTableLayoutPanel.SetColumnSpan(this.m_nChIdLabel, 2);
        this.m_nChIdLabel.Dock = DockStyle.Fill;
        this.m_nChIdLabel.ForeColor = Color.FromArgb(255, 128, 255);
        this.m_nChIdLabel.Location = new Point(20, 126);
        this.m_nChIdLabel.Margin = new Padding(0);
        this.m_nChIdLabel.Name = StringResolver.ResolveString(1506438455);
        this.m_nChIdLabel.Size = new Size(396, 25);
        this.m_nChIdLabel.TabIndex = 6;
        this.m_nChIdLabel.Text = StringResolver.ResolveString(1506432213);
        this.m_nChIdLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // m_nNameLabel
        // 
        this.m_nNameLabel.AutoSize = true;
        this.m_nNameLabel.BackColor = Color.LightSkyBlue;
        this.m_mainTableLayoutPanel.SetColumnSpan(this.m_nNameLabel, 4);
        this.m_nNameLabel.Dock = DockStyle.Fill;
        this.m_nNameLabel.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold);
        this.m_nNameLabel.Location = new Point(0, 0);
        this.m_nNameLabel.Margin = new Padding(0);
        this.m_nNameLabel.Name = StringResolver.ResolveString(1506428950);
        this.m_nNameLabel.Size = new Size(437, 25);
        this.m_nNameLabel.TabIndex = 42;
        this.m_nNameLabel.Text = StringResolver.ResolveString(1506429041);
        this.m_nNameLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ToneSequenceEditor
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.m_mainTableLayoutPanel);
        this.Name = StringResolver.ResolveString(1506429004);
        this.Size = new Size(437, 409);
        this.Load += new EventHandler(this.ToneSequenceEditor_Load);
        this.Validated += new EventHandler(this.ToneSequenceEditor_Validated);
        this.m_mainTableLayoutPanel.ResumeLayout(false);
        this.m_mainTableLayoutPanel.PerformLayout();
        ((ISupportInitialize)this.m_preAmbleTimeNumber).EndInit();
        ((ISupportInitialize)this.m_secondToneRepeatTimeNumber).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
