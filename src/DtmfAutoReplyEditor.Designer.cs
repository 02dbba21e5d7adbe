partial class DtmfAutoReplyEditor
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region コンポーネント デザイナで生成されたコード

    /// <summary> 
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    void InitializeComponent()
    {
        this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
        this.lbAlarmMsg = new System.Windows.Forms.Label();
        this.cboxAlarmMsg = new System.Windows.Forms.ComboBox();
        this.lbDelayTime = new System.Windows.Forms.Label();
        this.chkbxChannelFree = new System.Windows.Forms.CheckBox();
        this.numbxDelayTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lb_Label2 = new System.Windows.Forms.Label();
        this.lb_AlarmMsg_Tec = new System.Windows.Forms.Label();
        this.tableLayoutPanel_Main.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numbxDelayTime)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel_Main
        // 
        this.tableLayoutPanel_Main.ColumnCount = 4;
        this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.tableLayoutPanel_Main.Controls.Add(this.lbAlarmMsg, 1, 2);
        this.tableLayoutPanel_Main.Controls.Add(this.cboxAlarmMsg, 2, 2);
        this.tableLayoutPanel_Main.Controls.Add(this.lbDelayTime, 1, 3);
        this.tableLayoutPanel_Main.Controls.Add(this.chkbxChannelFree, 1, 4);
        this.tableLayoutPanel_Main.Controls.Add(this.numbxDelayTime, 2, 3);
        this.tableLayoutPanel_Main.Controls.Add(this.lb_Label2, 0, 0);
        this.tableLayoutPanel_Main.Controls.Add(this.lb_AlarmMsg_Tec, 1, 6);
        this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
        this.tableLayoutPanel_Main.RowCount = 9;
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel_Main.Size = new System.Drawing.Size(375, 399);
        this.tableLayoutPanel_Main.TabIndex = 0;
        this.tableLayoutPanel_Main.Click += setFocus;
        // 
        // lbAlarmMsg
        // 
        this.lbAlarmMsg.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbAlarmMsg.AutoSize = true;
        this.lbAlarmMsg.Location = new System.Drawing.Point(119, 52);
        this.lbAlarmMsg.Name = "lbAlarmMsg";
        this.lbAlarmMsg.Size = new System.Drawing.Size(65, 12);
        this.lbAlarmMsg.TabIndex = 0;
        this.lbAlarmMsg.Text = "アラーム内容";
        // 
        // cboxAlarmMsg
        // 
        this.cboxAlarmMsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboxAlarmMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboxAlarmMsg.DropDownWidth = 280;
        this.cboxAlarmMsg.FormattingEnabled = true;
        this.cboxAlarmMsg.Location = new System.Drawing.Point(192, 48);
        this.cboxAlarmMsg.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cboxAlarmMsg.Name = "cboxAlarmMsg";
        this.cboxAlarmMsg.Size = new System.Drawing.Size(130, 20);
        this.cboxAlarmMsg.TabIndex = 1;
        // 
        // lbDelayTime
        // 
        this.lbDelayTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbDelayTime.AutoSize = true;
        this.lbDelayTime.Location = new System.Drawing.Point(71, 78);
        this.lbDelayTime.Name = "lbDelayTime";
        this.lbDelayTime.Size = new System.Drawing.Size(113, 12);
        this.lbDelayTime.TabIndex = 2;
        this.lbDelayTime.Text = "送出最小遅延時間[ms]";
        // 
        // chkbxChannelFree
        // 
        this.chkbxChannelFree.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkbxChannelFree.AutoSize = true;
        this.chkbxChannelFree.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkbxChannelFree.Location = new System.Drawing.Point(112, 101);
        this.chkbxChannelFree.Name = "chkbxChannelFree";
        this.chkbxChannelFree.Size = new System.Drawing.Size(72, 16);
        this.chkbxChannelFree.TabIndex = 3;
        this.chkbxChannelFree.Text = "回線状態";
        this.chkbxChannelFree.UseVisualStyleBackColor = true;
        // 
        // numbxDelayTime
        // 
        this.numbxDelayTime.Arithmetic = true;
        this.numbxDelayTime.Increment = new decimal(new int[] {
            20,
            0,
            0,
            0});
        this.numbxDelayTime.Location = new System.Drawing.Point(192, 74);
        this.numbxDelayTime.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.numbxDelayTime.Maximum = new decimal(new int[] {
            5100,
            0,
            0,
            0});
        this.numbxDelayTime.MaximumText = null;
        this.numbxDelayTime.MinimumText = "即時送出";
        this.numbxDelayTime.Name = "numbxDelayTime";
        this.numbxDelayTime.Size = new System.Drawing.Size(130, 21);
        this.numbxDelayTime.TabIndex = 4;
        this.numbxDelayTime.ValueChanged += ShapeDelayTime;
        // 
        // lb_Label2
        // 
        this.lb_Label2.AutoSize = true;
        this.lb_Label2.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tableLayoutPanel_Main.SetColumnSpan(this.lb_Label2, 4);
        this.lb_Label2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_Label2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold);
        this.lb_Label2.Location = new System.Drawing.Point(0, 0);
        this.lb_Label2.Margin = new System.Windows.Forms.Padding(0);
        this.lb_Label2.Name = "lb_Label2";
        this.lb_Label2.Size = new System.Drawing.Size(375, 25);
        this.lb_Label2.TabIndex = 40;
        this.lb_Label2.Text = "メール設定";
        this.lb_Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb_AlarmMsg_Tec
        // 
        this.lb_AlarmMsg_Tec.AutoSize = true;
        this.tableLayoutPanel_Main.SetColumnSpan(this.lb_AlarmMsg_Tec, 2);
        this.lb_AlarmMsg_Tec.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_AlarmMsg_Tec.Font = new System.Drawing.Font("MS UI Gothic", 14F);
        this.lb_AlarmMsg_Tec.ForeColor = System.Drawing.Color.Fuchsia;
        this.lb_AlarmMsg_Tec.Location = new System.Drawing.Point(23, 140);
        this.lb_AlarmMsg_Tec.Name = "lb_AlarmMsg_Tec";
        this.lb_AlarmMsg_Tec.Size = new System.Drawing.Size(328, 30);
        this.lb_AlarmMsg_Tec.TabIndex = 41;
        this.lb_AlarmMsg_Tec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ucAlarmMailing
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel_Main);
        this.Name = "ucAlarmMailing";
        this.Size = new System.Drawing.Size(375, 399);
        this.Load += setValue;
        this.Validated += getValue;
        this.tableLayoutPanel_Main.ResumeLayout(false);
        this.tableLayoutPanel_Main.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numbxDelayTime)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
    private System.Windows.Forms.Label lbAlarmMsg;
    private System.Windows.Forms.ComboBox cboxAlarmMsg;
    private System.Windows.Forms.Label lbDelayTime;
    private System.Windows.Forms.CheckBox chkbxChannelFree;
    private BFDX.Windows.Forms.ExNumericUpDown numbxDelayTime;
    private System.Windows.Forms.Label lb_Label2;
    private System.Windows.Forms.Label lb_AlarmMsg_Tec;
    private RadioDataHelper manager = new RadioDataHelper();
    private DtmfAutoReplyManager dManager = new DtmfAutoReplyManager();
    private AppConfig.Model.DTMF_AUTO_REPLY_T targetAlarmMail = new AppConfig.Model.DTMF_AUTO_REPLY_T();
}
