/*
 * A WinForms user control that edits the DTMF signalling settings stored in the Document of the
 * ConfigEditorForm hosting it. On Load it fills the labels from RadioDataHelper.ButtonLabels and
 * copies four fields from that Document into the numeric boxes. On Validated it builds a new
 * DTMF_SIGNAL_CONFIG_T from the boxes and writes it back with SetDtmfSignalConfig. Two of the
 * fields are stored in units of 20 and shown multiplied by 20. Every ParentForm access casts to
 * ConfigEditorForm, so the control only works when hosted in that form.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;

///摘要：
/// 功能：DTMF信令参数设置界面
public sealed class DtmfConfigPanel : UserControl
{
    //为什么会存在该成员变量：为了获取UI界面参数
    #region 变量定义区
    private RadioDataHelper dataHelper = new RadioDataHelper();

    /// <summary>
    /// Only Dispose uses this container, and it disposes it only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label lblSequenceTimeout;
    private BFDX.Windows.Forms.ExNumericUpDown nudSequenceTimeout;
    private System.Windows.Forms.Label lblWaitForReply;
    private BFDX.Windows.Forms.ExNumericUpDown nudWaitForReply;
    private System.Windows.Forms.Label lblResendCount;
    private BFDX.Windows.Forms.ExNumericUpDown nudResendCount;
    private System.Windows.Forms.Label lblWaveDetectWait;
    private BFDX.Windows.Forms.ExNumericUpDown nudWaveDetectWait;
    private System.Windows.Forms.Label lblTitle;

    #endregion

    /// <summary>
    /// 构造
    /// </summary> 
    public DtmfConfigPanel()
    {
        InitializeComponent();
    }

    #region 控件事件

    /// <summary>
    /// 窗口打开时
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DtmfConfigPanel_Load(object sender, EventArgs e)
    {
        // RefreshView reads through ParentForm, so it depends on the control already sitting on a
        // ConfigEditorForm when Load fires.
        this.InitTexts();
        this.RefreshView();
    }

    /// <summary>
    /// 界面数据变化
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DtmfConfigPanel_Validated(object sender, EventArgs e)
    {
        // Saving rewrites all four DTMF fields in the Document, not just the one that changed.
        this.SaveToCache();
    }

    /// <summary>
    /// 点击界面空白处时，让界面失去焦点
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void layoutPanel_Click(object sender, EventArgs e)
    {
        // Selecting the panel takes focus off whichever numeric box had it, so a click on empty
        // space ends editing in that box.
        this.layoutPanel.Select();
    }

    #endregion

    #region 功能函数

    /// <summary>
    /// 文本初始化
    /// </summary>
    private void InitTexts()
    {
        // InitializeComponent leaves these labels empty, and they are filled here by key from the
        // shared label table.
        this.lblTitle.Text = RadioDataHelper.ButtonLabels["208"];

        this.lblSequenceTimeout.Text = RadioDataHelper.ButtonLabels["209"];
        this.lblWaitForReply.Text = RadioDataHelper.ButtonLabels["210"];
        this.lblResendCount.Text = RadioDataHelper.ButtonLabels["193"];
        this.lblWaveDetectWait.Text = RadioDataHelper.ButtonLabels["196"];
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    private void RefreshView()
    {
        // The stored byte is shown times 20, so a stored 25 displays as 500, the designer default;
        // the box range 20 to 5100 matches stored values 1 to 255.
        this.nudSequenceTimeout.Value = this.dataHelper.Multiply((((ConfigEditorForm)this.ParentForm).Document.GetDtmfSignalConfig()).ucSequenceTimeOut, 20);
        // Wait-for-reply and resend count are shown unscaled, and their 1 to 255 box ranges fit a
        // byte.
        this.nudWaitForReply.Value = (((ConfigEditorForm)this.ParentForm).Document.GetDtmfSignalConfig()).ucWaitForReplyTime;
        this.nudResendCount.Value = (((ConfigEditorForm)this.ParentForm).Document.GetDtmfSignalConfig()).ucMsgResendCounts;
        // This box and its label are hidden, but the value is still loaded here and saved back by
        // SaveToCache.
        this.nudWaveDetectWait.Value = this.dataHelper.Multiply((((ConfigEditorForm)this.ParentForm).Document.GetDtmfSignalConfig()).ucWaveDectectWaitTime, 20);
    }

    /// <summary>
    /// 数据保存到缓存
    /// </summary>
    private void SaveToCache()
    {
        // The struct is built from scratch rather than read from the Document, so only the four
        // fields set below come from the screen.
        DTMF_SIGNAL_CONFIG_T aiSystemConfig = new DTMF_SIGNAL_CONFIG_T();

        // This reverses the scaling in RefreshView: 500 on screen is stored as 25, and the maximum
        // of 5100 gives 255, which still fits the byte cast.
        aiSystemConfig.ucSequenceTimeOut = (byte)this.dataHelper.Divide((int)this.nudSequenceTimeout.Value, 20);
        aiSystemConfig.ucWaitForReplyTime = (byte)this.nudWaitForReply.Value;
        aiSystemConfig.ucMsgResendCounts = (byte)this.nudResendCount.Value;
        // The hidden box's default of 60 is stored as 3.
        aiSystemConfig.ucWaveDectectWaitTime = (byte)this.dataHelper.Divide((int)this.nudWaveDetectWait.Value, 20);

        ((ConfigEditorForm)this.ParentForm).Document.SetDtmfSignalConfig(aiSystemConfig);
    }

    #endregion

    #region 界面布局

    /// <summary>
    /// 释放资源
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // The controls created in InitializeComponent are not added to components, so this call
        // disposes only what the container holds.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 界面控件初始化
    /// </summary>
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.lblSequenceTimeout = new System.Windows.Forms.Label();
        this.nudSequenceTimeout = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblWaitForReply = new System.Windows.Forms.Label();
        this.nudWaitForReply = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblResendCount = new System.Windows.Forms.Label();
        this.nudResendCount = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblWaveDetectWait = new System.Windows.Forms.Label();
        this.nudWaveDetectWait = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblTitle = new System.Windows.Forms.Label();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudSequenceTimeout)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWaitForReply)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudResendCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWaveDetectWait)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.ColumnCount = 4;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.layoutPanel.Controls.Add(this.lblSequenceTimeout, 1, 2);
        this.layoutPanel.Controls.Add(this.nudSequenceTimeout, 2, 2);
        this.layoutPanel.Controls.Add(this.lblWaitForReply, 1, 3);
        this.layoutPanel.Controls.Add(this.nudWaitForReply, 2, 3);
        this.layoutPanel.Controls.Add(this.lblResendCount, 1, 4);
        this.layoutPanel.Controls.Add(this.nudResendCount, 2, 4);
        this.layoutPanel.Controls.Add(this.lblWaveDetectWait, 1, 5);
        this.layoutPanel.Controls.Add(this.nudWaveDetectWait, 2, 5);
        this.layoutPanel.Controls.Add(this.lblTitle, 0, 0);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 9;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.Size = new System.Drawing.Size(361, 378);
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += new System.EventHandler(this.layoutPanel_Click);
        // 
        // lblSequenceTimeout
        // 
        this.lblSequenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSequenceTimeout.AutoSize = true;
        this.lblSequenceTimeout.Location = new System.Drawing.Point(40, 52);
        this.lblSequenceTimeout.Name = "lblSequenceTimeout";
        this.lblSequenceTimeout.Size = new System.Drawing.Size(137, 12);
        this.lblSequenceTimeout.TabIndex = 0;
        this.lblSequenceTimeout.Text = string.Empty;
        // 
        // nudSequenceTimeout
        // 
        this.nudSequenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudSequenceTimeout.Arithmetic = true;
        this.nudSequenceTimeout.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudSequenceTimeout.Location = new System.Drawing.Point(185, 48);
        this.nudSequenceTimeout.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nudSequenceTimeout.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.nudSequenceTimeout.MaximumText = null;
        this.nudSequenceTimeout.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudSequenceTimeout.MinimumText = null;
        this.nudSequenceTimeout.Name = "nudSequenceTimeout";
        this.nudSequenceTimeout.Size = new System.Drawing.Size(120, 21);
        this.nudSequenceTimeout.TabIndex = 1;
        this.nudSequenceTimeout.Value = new decimal(new int[] { 500, 0, 0, 0 });
        // 
        // lblWaitForReply
        // 
        this.lblWaitForReply.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWaitForReply.AutoSize = true;
        this.lblWaitForReply.Location = new System.Drawing.Point(52, 79);
        this.lblWaitForReply.Name = "lblWaitForReply";
        this.lblWaitForReply.Size = new System.Drawing.Size(125, 12);
        this.lblWaitForReply.TabIndex = 2;
        this.lblWaitForReply.Text = string.Empty;
        // 
        // nudWaitForReply
        // 
        this.nudWaitForReply.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudWaitForReply.Arithmetic = true;
        this.nudWaitForReply.Location = new System.Drawing.Point(185, 75);
        this.nudWaitForReply.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nudWaitForReply.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudWaitForReply.MaximumText = null;
        this.nudWaitForReply.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudWaitForReply.MinimumText = null;
        this.nudWaitForReply.Name = "nudWaitForReply";
        this.nudWaitForReply.Size = new System.Drawing.Size(120, 21);
        this.nudWaitForReply.TabIndex = 3;
        this.nudWaitForReply.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // lblResendCount
        // 
        this.lblResendCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblResendCount.AutoSize = true;
        this.lblResendCount.Location = new System.Drawing.Point(88, 106);
        this.lblResendCount.Name = "lblResendCount";
        this.lblResendCount.Size = new System.Drawing.Size(89, 12);
        this.lblResendCount.TabIndex = 4;
        this.lblResendCount.Text = string.Empty;
        // 
        // nudResendCount
        // 
        this.nudResendCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudResendCount.Arithmetic = true;
        this.nudResendCount.Location = new System.Drawing.Point(185, 102);
        this.nudResendCount.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nudResendCount.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudResendCount.MaximumText = null;
        this.nudResendCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudResendCount.MinimumText = null;
        this.nudResendCount.Name = "nudResendCount";
        this.nudResendCount.Size = new System.Drawing.Size(120, 21);
        this.nudResendCount.TabIndex = 5;
        this.nudResendCount.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // lblWaveDetectWait
        // 
        this.lblWaveDetectWait.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWaveDetectWait.AutoSize = true;
        this.lblWaveDetectWait.Location = new System.Drawing.Point(28, 133);
        this.lblWaveDetectWait.Name = "lblWaveDetectWait";
        this.lblWaveDetectWait.Size = new System.Drawing.Size(149, 12);
        this.lblWaveDetectWait.TabIndex = 6;
        this.lblWaveDetectWait.Text = string.Empty;
        this.lblWaveDetectWait.Visible = false;
        // 
        // nudWaveDetectWait
        // 
        this.nudWaveDetectWait.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudWaveDetectWait.Arithmetic = true;
        this.nudWaveDetectWait.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.nudWaveDetectWait.Location = new System.Drawing.Point(185, 129);
        this.nudWaveDetectWait.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nudWaveDetectWait.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.nudWaveDetectWait.MaximumText = null;
        this.nudWaveDetectWait.MinimumText = null;
        this.nudWaveDetectWait.Name = "nudWaveDetectWait";
        this.nudWaveDetectWait.Size = new System.Drawing.Size(120, 21);
        this.nudWaveDetectWait.TabIndex = 7;
        this.nudWaveDetectWait.Value = new decimal(new int[] { 60, 0, 0, 0 });
        this.nudWaveDetectWait.Visible = false;
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.LightSkyBlue;
        this.layoutPanel.SetColumnSpan(this.lblTitle, 4);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(361, 25);
        this.lblTitle.TabIndex = 8;
        this.lblTitle.Text = string.Empty;
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // DtmfConfigPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = "DtmfConfigPanel";
        this.Size = new System.Drawing.Size(361, 378);
        this.Load += new System.EventHandler(this.DtmfConfigPanel_Load);
        this.Validated += new System.EventHandler(this.DtmfConfigPanel_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudSequenceTimeout)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWaitForReply)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudResendCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWaveDetectWait)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
