/*
 * Edits the global five-tone signal timings of the document held by the hosting ConfigEditorForm.
 * On Load it sets the localized label texts and copies the four stored values into the up-down
 * editors. When focus leaves the control, Validated writes all four back as a newly built config.
 * The sequence timeout and wave-detect time are shown through helper.Multiply with 20 and stored
 * through helper.Divide with 20, while the other two are copied unchanged. The control must sit on
 * a ConfigEditorForm, because every read and write casts ParentForm to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Cryptography;
using BFDX.IO;
using BFDX.Windows.Forms;
using BFDX.TcpUdpCommunication;


using Component = System.ComponentModel.Component;

public sealed class FiveToneSettingsPanel : UserControl
{
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label60;
    private ExNumericUpDown udFTSequenceTimeOut;
    private Label label61;
    private ExNumericUpDown udFTWaitForReplyTime;
    private Label label62;
    private ExNumericUpDown udFTMsgResendCounts;
    private Label WaveDectectWaitTime;
    private ExNumericUpDown udWaveDectectWaitTime;
    private Label lab_Global;
    private RadioDataHelper helper = new RadioDataHelper();
    public FiveToneSettingsPanel()
    {
        InitializeComponent();
    }
    private void FiveToneSettingsPanel_Load(object sender, EventArgs e)
    {
        LanguageSetup();
        RefreshUI();
    }
    private void LanguageSetup()
    {
        this.lab_Global.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506429864)];//全局
        this.label60.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506436267)]; //超时时间
        this.label61.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506436278)];//等待应答
        this.label62.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506436225)];//重复次数
        this.WaveDectectWaitTime.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506436236)];//波形
    }
    /// <summary>
    /// Overwrites the designer defaults. The 20..5100 range with step 20 of the two scaled editors
    /// equals byte values 1..255 times 20.
    /// </summary>
    private void RefreshUI()
    {
        this.udFTSequenceTimeOut.Value = helper.Multiply(((ConfigEditorForm)(this.ParentForm)).Document.GetFiveToneSignalConfig().ucSequenceTimeOut, 20);
        this.udFTWaitForReplyTime.Value = ((ConfigEditorForm)this.ParentForm).Document.GetFiveToneSignalConfig().ucWaitForReplyTime;
        this.udFTMsgResendCounts.Value = ((ConfigEditorForm)this.ParentForm).Document.GetFiveToneSignalConfig().ucMsgResendCounts;
        this.udWaveDectectWaitTime.Value = helper.Multiply(((ConfigEditorForm)this.ParentForm).Document.GetFiveToneSignalConfig().ucWaveDectectWaitTime, 20);
    }
    private void SetSignalPropertys()
    {
        AppConfig.Model.FIVE_TONE_SIGNAL_CONFIG_T ft = new AppConfig.Model.FIVE_TONE_SIGNAL_CONFIG_T();
        // The byte cast keeps only the low 8 bits, so it relies on Divide bringing the editor
        // value back into 0..255; a division by 20 maps 5100 to 255.
        ft.ucSequenceTimeOut = (byte)helper.Divide((int)this.udFTSequenceTimeOut.Value, 20);
        ft.ucWaitForReplyTime = (byte)this.udFTWaitForReplyTime.Value;
        ft.ucMsgResendCounts = (byte)this.udFTMsgResendCounts.Value;
        ft.ucWaveDectectWaitTime = (byte)helper.Divide((int)this.udWaveDectectWaitTime.Value, 20);
        ((ConfigEditorForm)(this.ParentForm)).Document.SetFiveToneSignalConfig(ft);
    }
    private void FiveToneSettingsPanel_Validated(object sender, EventArgs e)
    {
        SetSignalPropertys();
    }
    /// <summary>
    /// Clicking empty table space moves focus off any up-down that is being edited.
    /// </summary>
    private void FiveToneSettingsPanel_Click(object sender, EventArgs e)
    {
        this.tableLayoutPanel1.Select();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The wave-detect label and editor start hidden, but RefreshUI and SetSignalPropertys still
    /// load and save their value.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.label60 = new Label();
        this.udFTSequenceTimeOut = new ExNumericUpDown();
        this.label61 = new Label();
        this.udFTWaitForReplyTime = new ExNumericUpDown();
        this.label62 = new Label();
        this.udFTMsgResendCounts = new ExNumericUpDown();
        this.WaveDectectWaitTime = new Label();
        this.udWaveDectectWaitTime = new ExNumericUpDown();
        this.lab_Global = new Label();
        this.tableLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)(this.udFTSequenceTimeOut)).BeginInit();
        ((ISupportInitialize)(this.udFTWaitForReplyTime)).BeginInit();
        ((ISupportInitialize)(this.udFTMsgResendCounts)).BeginInit();
        ((ISupportInitialize)(this.udWaveDectectWaitTime)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
        this.tableLayoutPanel1.Controls.Add(this.label60, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.udFTSequenceTimeOut, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.label61, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.udFTWaitForReplyTime, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.label62, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.udFTMsgResendCounts, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.WaveDectectWaitTime, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.udWaveDectectWaitTime, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.lab_Global, 0, 0);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutPanel1.RowCount = 8;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new Size(389, 314);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new EventHandler(this.FiveToneSettingsPanel_Click);
        // 
        // label60
        // 
        this.label60.Anchor = AnchorStyles.Right;
        this.label60.AutoSize = true;
        this.label60.Location = new Point(54, 52);
        this.label60.Name = StringResolver.ResolveString(1506436247);
        this.label60.Size = new Size(137, 12);
        this.label60.TabIndex = 0;
        this.label60.Text = StringResolver.ResolveString(1506436339);
        // 
        // udFTSequenceTimeOut
        // 
        this.udFTSequenceTimeOut.Arithmetic = true;
        this.udFTSequenceTimeOut.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.udFTSequenceTimeOut.Location = new Point(199, 48);
        this.udFTSequenceTimeOut.Margin = new Padding(5, 3, 0, 3);
        this.udFTSequenceTimeOut.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.udFTSequenceTimeOut.MaximumText = null;
        this.udFTSequenceTimeOut.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
        this.udFTSequenceTimeOut.MinimumText = null;
        this.udFTSequenceTimeOut.Name = StringResolver.ResolveString(1506436304);
        this.udFTSequenceTimeOut.Size = new Size(120, 21);
        this.udFTSequenceTimeOut.TabIndex = 1;
        this.udFTSequenceTimeOut.Value = new decimal(new int[] { 200, 0, 0, 0 });
        // 
        // label61
        // 
        this.label61.Anchor = AnchorStyles.Right;
        this.label61.AutoSize = true;
        this.label61.Location = new Point(66, 79);
        this.label61.Name = StringResolver.ResolveString(1506436140);
        this.label61.Size = new Size(125, 12);
        this.label61.TabIndex = 2;
        this.label61.Text = StringResolver.ResolveString(1506436105);
        // 
        // udFTWaitForReplyTime
        // 
        this.udFTWaitForReplyTime.Arithmetic = true;
        this.udFTWaitForReplyTime.Location = new Point(199, 75);
        this.udFTWaitForReplyTime.Margin = new Padding(5, 3, 0, 3);
        this.udFTWaitForReplyTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.udFTWaitForReplyTime.MaximumText = null;
        this.udFTWaitForReplyTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.udFTWaitForReplyTime.MinimumText = null;
        this.udFTWaitForReplyTime.Name = StringResolver.ResolveString(1506436196);
        this.udFTWaitForReplyTime.Size = new Size(120, 21);
        this.udFTWaitForReplyTime.TabIndex = 3;
        this.udFTWaitForReplyTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // label62
        // 
        this.label62.Anchor = AnchorStyles.Right;
        this.label62.AutoSize = true;
        this.label62.Location = new Point(102, 106);
        this.label62.Name = StringResolver.ResolveString(1506436161);
        this.label62.Size = new Size(89, 12);
        this.label62.TabIndex = 4;
        this.label62.Text = StringResolver.ResolveString(1506436189);
        // 
        // udFTMsgResendCounts
        // 
        this.udFTMsgResendCounts.Arithmetic = true;
        this.udFTMsgResendCounts.Location = new Point(199, 102);
        this.udFTMsgResendCounts.Margin = new Padding(5, 3, 0, 3);
        this.udFTMsgResendCounts.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.udFTMsgResendCounts.MaximumText = null;
        this.udFTMsgResendCounts.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.udFTMsgResendCounts.MinimumText = null;
        this.udFTMsgResendCounts.Name = StringResolver.ResolveString(1506437042);
        this.udFTMsgResendCounts.Size = new Size(120, 21);
        this.udFTMsgResendCounts.TabIndex = 5;
        this.udFTMsgResendCounts.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // WaveDectectWaitTime
        // 
        this.WaveDectectWaitTime.Anchor = AnchorStyles.Right;
        this.WaveDectectWaitTime.AutoSize = true;
        this.WaveDectectWaitTime.Location = new Point(30, 133);
        this.WaveDectectWaitTime.Name = StringResolver.ResolveString(1506437006);
        this.WaveDectectWaitTime.Size = new Size(161, 12);
        this.WaveDectectWaitTime.TabIndex = 6;
        this.WaveDectectWaitTime.Text = StringResolver.ResolveString(1506429875);
        this.WaveDectectWaitTime.Visible = false;
        // 
        // udWaveDectectWaitTime
        // 
        this.udWaveDectectWaitTime.Arithmetic = true;
        this.udWaveDectectWaitTime.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.udWaveDectectWaitTime.Location = new Point(199, 129);
        this.udWaveDectectWaitTime.Margin = new Padding(5, 3, 0, 3);
        this.udWaveDectectWaitTime.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.udWaveDectectWaitTime.MaximumText = null;
        this.udWaveDectectWaitTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
        this.udWaveDectectWaitTime.MinimumText = null;
        this.udWaveDectectWaitTime.Name = StringResolver.ResolveString(1506437071);
        this.udWaveDectectWaitTime.Size = new Size(120, 21);
        this.udWaveDectectWaitTime.TabIndex = 7;
        this.udWaveDectectWaitTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
        this.udWaveDectectWaitTime.Visible = false;
        // 
        // lab_Global
        // 
        this.lab_Global.AutoSize = true;
        this.lab_Global.BackColor = Color.LightSkyBlue;
        this.tableLayoutPanel1.SetColumnSpan(this.lab_Global, 4);
        this.lab_Global.Dock = DockStyle.Fill;
        this.lab_Global.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold);
        this.lab_Global.Location = new Point(0, 0);
        this.lab_Global.Margin = new Padding(0);
        this.lab_Global.Name = StringResolver.ResolveString(1506429844);
        this.lab_Global.Size = new Size(389, 25);
        this.lab_Global.TabIndex = 43;
        this.lab_Global.Text = StringResolver.ResolveString(1506429939);
        this.lab_Global.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // FiveToneSettingsPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.ResolveString(1506429902);
        this.Size = new Size(389, 314);
        this.Load += new EventHandler(this.FiveToneSettingsPanel_Load);
        this.Validated += new EventHandler(this.FiveToneSettingsPanel_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((ISupportInitialize)(this.udFTSequenceTimeOut)).EndInit();
        ((ISupportInitialize)(this.udFTWaitForReplyTime)).EndInit();
        ((ISupportInitialize)(this.udFTMsgResendCounts)).EndInit();
        ((ISupportInitialize)(this.udWaveDectectWaitTime)).EndInit();
        this.ResumeLayout(false);
    }
}
