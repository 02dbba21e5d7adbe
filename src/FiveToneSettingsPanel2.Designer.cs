partial class FiveToneSettingsPanel2
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.labelStandardType = new System.Windows.Forms.Label();
        this.comboBoxStandardType = new System.Windows.Forms.ComboBox();
        this.labelGrp = new System.Windows.Forms.Label();
        this.comboBoxRepeatCode = new System.Windows.Forms.ComboBox();
        this.labelRepeatCode = new System.Windows.Forms.Label();
        this.comboBoxGrp = new System.Windows.Forms.ComboBox();
        this.labelNote = new System.Windows.Forms.Label();
        this.exNumericUpDownNote = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelInterval = new System.Windows.Forms.Label();
        this.exNumericUpDownInterval = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelStatusInfo_8 = new System.Windows.Forms.Label();
        this.labelStatusInfo_17 = new System.Windows.Forms.Label();
        this.labelCondition = new System.Windows.Forms.Label();
        this.labelMark = new System.Windows.Forms.Label();
        this.labelFirstNote_1 = new System.Windows.Forms.Label();
        this.labelFirstNote_2 = new System.Windows.Forms.Label();
        this.labelFirstNote_3 = new System.Windows.Forms.Label();
        this.labelFirstNote_4 = new System.Windows.Forms.Label();
        this.labelSpace_1 = new System.Windows.Forms.Label();
        this.labelSpace_2 = new System.Windows.Forms.Label();
        this.labelSpace_3 = new System.Windows.Forms.Label();
        this.labelSpace_4 = new System.Windows.Forms.Label();
        this.labelSpace_1_1 = new System.Windows.Forms.Label();
        this.labelSpace_1_2 = new System.Windows.Forms.Label();
        this.labelSpace_2_1 = new System.Windows.Forms.Label();
        this.labelSpace_2_2 = new System.Windows.Forms.Label();
        this.exNumericUpDownTone1 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone3 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone5 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone7 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone9 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone11 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone13 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone15 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone2 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone4 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone6 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone8 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone10 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone12 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone14 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.exNumericUpDownTone16 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelFiveToneID = new System.Windows.Forms.Label();
        this.TableLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownNote)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownInterval)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone13)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone15)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone12)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone14)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone16)).BeginInit();
        this.SuspendLayout();
        // 
        // TableLayout
        // 
        this.TableLayout.ColumnCount = 6;
        this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
        this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
        this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        this.TableLayout.Controls.Add(this.comboBoxStandardType, 3, 2);
        this.TableLayout.Controls.Add(this.comboBoxRepeatCode, 3, 3);
        this.TableLayout.Controls.Add(this.comboBoxGrp, 3, 4);
        this.TableLayout.Controls.Add(this.exNumericUpDownNote, 3, 5);
        this.TableLayout.Controls.Add(this.exNumericUpDownInterval, 3, 6);
        this.TableLayout.Controls.Add(this.labelStatusInfo_8, 1, 8);
        this.TableLayout.Controls.Add(this.labelStatusInfo_17, 3, 8);
        this.TableLayout.Controls.Add(this.labelCondition, 1, 9);
        this.TableLayout.Controls.Add(this.labelMark, 3, 9);
        this.TableLayout.Controls.Add(this.labelFirstNote_1, 1, 10);
        this.TableLayout.Controls.Add(this.labelFirstNote_2, 3, 10);
        this.TableLayout.Controls.Add(this.labelFirstNote_3, 1, 11);
        this.TableLayout.Controls.Add(this.labelFirstNote_4, 3, 11);
        this.TableLayout.Controls.Add(this.labelSpace_1, 1, 12);
        this.TableLayout.Controls.Add(this.labelSpace_2, 3, 12);
        this.TableLayout.Controls.Add(this.labelSpace_3, 1, 13);
        this.TableLayout.Controls.Add(this.labelSpace_4, 3, 13);
        this.TableLayout.Controls.Add(this.labelSpace_1_1, 1, 14);
        this.TableLayout.Controls.Add(this.labelSpace_1_2, 3, 14);
        this.TableLayout.Controls.Add(this.labelSpace_2_1, 1, 15);
        this.TableLayout.Controls.Add(this.labelSpace_2_2, 3, 15);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone1, 2, 8);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone3, 4, 8);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone5, 2, 9);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone7, 4, 9);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone9, 2, 10);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone11, 4, 10);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone13, 2, 11);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone15, 4, 11);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone2, 2, 12);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone4, 4, 12);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone6, 2, 13);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone8, 4, 13);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone10, 2, 14);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone12, 4, 14);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone14, 2, 15);
        this.TableLayout.Controls.Add(this.exNumericUpDownTone16, 4, 15);
        this.TableLayout.Controls.Add(this.labelFiveToneID, 0, 0);
        this.TableLayout.Controls.Add(this.labelStandardType, 1, 2);
        this.TableLayout.Controls.Add(this.labelGrp, 1, 3);
        this.TableLayout.Controls.Add(this.labelRepeatCode, 1, 4);
        this.TableLayout.Controls.Add(this.labelNote, 1, 5);
        this.TableLayout.Controls.Add(this.labelInterval, 1, 6);
        this.TableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.TableLayout.Location = new System.Drawing.Point(0, 0);
        this.TableLayout.Name = "TableLayout";
        this.TableLayout.RowCount = 20;
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TableLayout.Size = new System.Drawing.Size(465, 428);
        this.TableLayout.TabIndex = 2;
        this.TableLayout.Click += new System.EventHandler(this.FiveToneSettingsPanel2_Click);
        // 
        // labelStandardType
        // 
        this.labelStandardType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelStandardType.AutoSize = true;
        this.TableLayout.SetColumnSpan(this.labelStandardType, 2);
        this.labelStandardType.Location = new System.Drawing.Point(139, 52);
        this.labelStandardType.Name = "labelStandardType";
        this.labelStandardType.Size = new System.Drawing.Size(89, 12);
        this.labelStandardType.TabIndex = 0;
        this.labelStandardType.Text = "标准类型(STAND)";
        // 
        // comboBoxStandardType
        // 
        this.comboBoxStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxStandardType.DropDownWidth = 180;
        this.comboBoxStandardType.FormattingEnabled = true;
        this.comboBoxStandardType.Location = new System.Drawing.Point(236, 48);
        this.comboBoxStandardType.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxStandardType.Name = "comboBoxStandardType";
        this.comboBoxStandardType.Size = new System.Drawing.Size(96, 20);
        this.comboBoxStandardType.TabIndex = 1;
        this.comboBoxStandardType.SelectedIndexChanged += new System.EventHandler(this.comboBoxStandardType_SelectedIndexChanged);
        // 
        // labelGrp
        // 
        this.labelGrp.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelGrp.AutoSize = true;
        this.TableLayout.SetColumnSpan(this.labelGrp, 2);
        this.labelGrp.Location = new System.Drawing.Point(175, 78);
        this.labelGrp.Name = "labelGrp";
        this.labelGrp.Size = new System.Drawing.Size(53, 12);
        this.labelGrp.TabIndex = 2;
        this.labelGrp.Text = "群码(GRP)";
        // 
        // comboBoxRepeatCode
        // 
        this.comboBoxRepeatCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRepeatCode.FormattingEnabled = true;
        this.comboBoxRepeatCode.Location = new System.Drawing.Point(236, 74);
        this.comboBoxRepeatCode.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRepeatCode.Name = "comboBoxRepeatCode";
        this.comboBoxRepeatCode.Size = new System.Drawing.Size(96, 20);
        this.comboBoxRepeatCode.TabIndex = 3;
        // 
        // labelRepeatCode
        // 
        this.labelRepeatCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelRepeatCode.AutoSize = true;
        this.TableLayout.SetColumnSpan(this.labelRepeatCode, 2);
        this.labelRepeatCode.Location = new System.Drawing.Point(175, 104);
        this.labelRepeatCode.Name = "labelRepeatCode";
        this.labelRepeatCode.Size = new System.Drawing.Size(53, 12);
        this.labelRepeatCode.TabIndex = 4;
        this.labelRepeatCode.Text = "重复(RPT)";
        // 
        // comboBoxGrp
        // 
        this.comboBoxGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxGrp.FormattingEnabled = true;
        this.comboBoxGrp.Location = new System.Drawing.Point(236, 100);
        this.comboBoxGrp.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxGrp.Name = "comboBoxGrp";
        this.comboBoxGrp.Size = new System.Drawing.Size(96, 20);
        this.comboBoxGrp.TabIndex = 5;
        // 
        // labelNote
        // 
        this.labelNote.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelNote.AutoSize = true;
        this.TableLayout.SetColumnSpan(this.labelNote, 2);
        this.labelNote.Location = new System.Drawing.Point(103, 130);
        this.labelNote.Name = "labelNote";
        this.labelNote.Size = new System.Drawing.Size(125, 12);
        this.labelNote.TabIndex = 6;
        this.labelNote.Text = "每个音符时间(NOTE TIME)";
        // 
        // exNumericUpDownNote
        // 
        this.exNumericUpDownNote.Arithmetic = true;
        this.exNumericUpDownNote.Location = new System.Drawing.Point(236, 126);
        this.exNumericUpDownNote.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownNote.Maximum = new decimal(new int[] {
        155,
        0,
        0,
        0});
        this.exNumericUpDownNote.MaximumText = null;
        this.exNumericUpDownNote.Minimum = new decimal(new int[] {
        33,
        0,
        0,
        0});
        this.exNumericUpDownNote.MinimumText = null;
        this.exNumericUpDownNote.Name = "exNumericUpDownNote";
        this.exNumericUpDownNote.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownNote.TabIndex = 7;
        this.exNumericUpDownNote.Value = new decimal(new int[] {
        40,
        0,
        0,
        0});
        // 
        // labelInterval
        // 
        this.labelInterval.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelInterval.AutoSize = true;
        this.TableLayout.SetColumnSpan(this.labelInterval, 2);
        this.labelInterval.Location = new System.Drawing.Point(103, 157);
        this.labelInterval.Name = "labelInterval";
        this.labelInterval.Size = new System.Drawing.Size(125, 12);
        this.labelInterval.TabIndex = 8;
        this.labelInterval.Text = "音符间隔(INTERVAL)";
        // 
        // exNumericUpDownInterval
        // 
        this.exNumericUpDownInterval.Arithmetic = true;
        this.exNumericUpDownInterval.Location = new System.Drawing.Point(236, 153);
        this.exNumericUpDownInterval.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownInterval.Maximum = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.exNumericUpDownInterval.MaximumText = null;
        this.exNumericUpDownInterval.Minimum = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.exNumericUpDownInterval.MinimumText = null;
        this.exNumericUpDownInterval.Name = "exNumericUpDownInterval";
        this.exNumericUpDownInterval.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownInterval.TabIndex = 9;
        this.exNumericUpDownInterval.Value = new decimal(new int[] {
        60,
        0,
        0,
        0});
        // 
        // labelStatusInfo_8
        // 
        this.labelStatusInfo_8.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelStatusInfo_8.AutoSize = true;
        this.labelStatusInfo_8.Location = new System.Drawing.Point(51, 199);
        this.labelStatusInfo_8.Name = "labelStatusInfo_8";
        this.labelStatusInfo_8.Size = new System.Drawing.Size(47, 24);
        this.labelStatusInfo_8.TabIndex = 10;
        this.labelStatusInfo_8.Text = "呼叫1\r\n(SELC_1)";
        // 
        // labelStatusInfo_17
        // 
        this.labelStatusInfo_17.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelStatusInfo_17.AutoSize = true;
        this.labelStatusInfo_17.Location = new System.Drawing.Point(252, 205);
        this.labelStatusInfo_17.Name = "labelStatusInfo_17";
        this.labelStatusInfo_17.Size = new System.Drawing.Size(77, 12);
        this.labelStatusInfo_17.TabIndex = 12;
        this.labelStatusInfo_17.Text = "声明呼\r\n(ACK\\DISTSS)";
        // 
        // labelCondition
        // 
        this.labelCondition.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelCondition.AutoSize = true;
        this.labelCondition.Location = new System.Drawing.Point(51, 226);
        this.labelCondition.Name = "labelCondition";
        this.labelCondition.Size = new System.Drawing.Size(47, 24);
        this.labelCondition.TabIndex = 14;
        this.labelCondition.Text = "呼叫2\r\n(SELC_2)";
        // 
        // labelMark
        // 
        this.labelMark.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelMark.AutoSize = true;
        this.labelMark.Location = new System.Drawing.Point(252, 232);
        this.labelMark.Name = "labelMark";
        this.labelMark.Size = new System.Drawing.Size(77, 12);
        this.labelMark.TabIndex = 16;
        this.labelMark.Text = "呼叫ACK\r\n(SELC ACK)";
        // 
        // labelFirstNote_1
        // 
        this.labelFirstNote_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelFirstNote_1.AutoSize = true;
        this.labelFirstNote_1.Location = new System.Drawing.Point(51, 253);
        this.labelFirstNote_1.Name = "labelFirstNote_1";
        this.labelFirstNote_1.Size = new System.Drawing.Size(47, 24);
        this.labelFirstNote_1.TabIndex = 18;
        this.labelFirstNote_1.Text = "结束1\r\n(END_1)";
        // 
        // labelFirstNote_2
        // 
        this.labelFirstNote_2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelFirstNote_2.AutoSize = true;
        this.labelFirstNote_2.Location = new System.Drawing.Point(252, 259);
        this.labelFirstNote_2.Name = "labelFirstNote_2";
        this.labelFirstNote_2.Size = new System.Drawing.Size(77, 12);
        this.labelFirstNote_2.TabIndex = 20;
        this.labelFirstNote_2.Text = "结束ACK\r\n(END ACK)";
        // 
        // labelFirstNote_3
        // 
        this.labelFirstNote_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelFirstNote_3.AutoSize = true;
        this.labelFirstNote_3.Location = new System.Drawing.Point(51, 280);
        this.labelFirstNote_3.Name = "labelFirstNote_3";
        this.labelFirstNote_3.Size = new System.Drawing.Size(47, 24);
        this.labelFirstNote_3.TabIndex = 22;
        this.labelFirstNote_3.Text = "状态1\r\n(STATUS_1)";
        // 
        // labelFirstNote_4
        // 
        this.labelFirstNote_4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelFirstNote_4.AutoSize = true;
        this.labelFirstNote_4.Location = new System.Drawing.Point(252, 286);
        this.labelFirstNote_4.Name = "labelFirstNote_4";
        this.labelFirstNote_4.Size = new System.Drawing.Size(77, 12);
        this.labelFirstNote_4.TabIndex = 24;
        this.labelFirstNote_4.Text = "状态ACK\r\n(STS.ACK)";
        // 
        // labelSpace_1
        // 
        this.labelSpace_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_1.AutoSize = true;
        this.labelSpace_1.Location = new System.Drawing.Point(51, 307);
        this.labelSpace_1.Name = "labelSpace_1";
        this.labelSpace_1.Size = new System.Drawing.Size(47, 24);
        this.labelSpace_1.TabIndex = 26;
        this.labelSpace_1.Text = "状态2\r\n(STATUS_2)";
        // 
        // labelSpace_2
        // 
        this.labelSpace_2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_2.AutoSize = true;
        this.labelSpace_2.Location = new System.Drawing.Point(252, 313);
        this.labelSpace_2.Name = "labelSpace_2";
        this.labelSpace_2.Size = new System.Drawing.Size(77, 12);
        this.labelSpace_2.TabIndex = 28;
        this.labelSpace_2.Text = "状态ACK\r\n(STS.ACK)";
        // 
        // labelSpace_3
        // 
        this.labelSpace_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_3.AutoSize = true;
        this.labelSpace_3.Location = new System.Drawing.Point(51, 334);
        this.labelSpace_3.Name = "labelSpace_3";
        this.labelSpace_3.Size = new System.Drawing.Size(47, 24);
        this.labelSpace_3.TabIndex = 30;
        this.labelSpace_3.Text = "自检\r\n(SELFCK)";
        // 
        // labelSpace_4
        // 
        this.labelSpace_4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_4.AutoSize = true;
        this.labelSpace_4.Location = new System.Drawing.Point(252, 340);
        this.labelSpace_4.Name = "labelSpace_4";
        this.labelSpace_4.Size = new System.Drawing.Size(77, 12);
        this.labelSpace_4.TabIndex = 32;
        this.labelSpace_4.Text = "自检ACK\r\n(SELF.ACK)";
        // 
        // labelSpace_1_1
        // 
        this.labelSpace_1_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_1_1.AutoSize = true;
        this.labelSpace_1_1.Location = new System.Drawing.Point(51, 361);
        this.labelSpace_1_1.Name = "labelSpace_1_1";
        this.labelSpace_1_1.Size = new System.Drawing.Size(47, 24);
        this.labelSpace_1_1.TabIndex = 34;
        this.labelSpace_1_1.Text = "报活1\r\n(BA_1)";
        // 
        // labelSpace_1_2
        // 
        this.labelSpace_1_2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_1_2.AutoSize = true;
        this.labelSpace_1_2.Location = new System.Drawing.Point(252, 367);
        this.labelSpace_1_2.Name = "labelSpace_1_2";
        this.labelSpace_1_2.Size = new System.Drawing.Size(77, 12);
        this.labelSpace_1_2.TabIndex = 36;
        this.labelSpace_1_2.Text = "报活应答1\r\n(BA\\RLY.1)";
        // 
        // labelSpace_2_1
        // 
        this.labelSpace_2_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_2_1.AutoSize = true;
        this.labelSpace_2_1.Location = new System.Drawing.Point(51, 388);
        this.labelSpace_2_1.Name = "labelSpace_2_1";
        this.labelSpace_2_1.Size = new System.Drawing.Size(47, 24);
        this.labelSpace_2_1.TabIndex = 38;
        this.labelSpace_2_1.Text = "报活2\r\n(BA_2)";
        // 
        // labelSpace_2_2
        // 
        this.labelSpace_2_2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSpace_2_2.AutoSize = true;
        this.labelSpace_2_2.Location = new System.Drawing.Point(252, 394);
        this.labelSpace_2_2.Name = "labelSpace_2_2";
        this.labelSpace_2_2.Size = new System.Drawing.Size(77, 12);
        this.labelSpace_2_2.TabIndex = 40;
        this.labelSpace_2_2.Text = "报活应答2\r\n(BA\\RLY.2)";
        // 
        // exNumericUpDownTone1
        // 
        this.exNumericUpDownTone1.Arithmetic = true;
        this.exNumericUpDownTone1.DecimalPlaces = 1;
        this.exNumericUpDownTone1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone1.Location = new System.Drawing.Point(106, 201);
        this.exNumericUpDownTone1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone1.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone1.MaximumText = null;
        this.exNumericUpDownTone1.MinimumText = "s or #";
        this.exNumericUpDownTone1.Name = "exNumericUpDownTone1";
        this.exNumericUpDownTone1.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone1.TabIndex = 41;
        this.exNumericUpDownTone1.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone1.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone3
        // 
        this.exNumericUpDownTone3.Arithmetic = true;
        this.exNumericUpDownTone3.DecimalPlaces = 1;
        this.exNumericUpDownTone3.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone3.Location = new System.Drawing.Point(337, 201);
        this.exNumericUpDownTone3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone3.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone3.MaximumText = null;
        this.exNumericUpDownTone3.MinimumText = "s or #";
        this.exNumericUpDownTone3.Name = "exNumericUpDownTone3";
        this.exNumericUpDownTone3.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone3.TabIndex = 42;
        this.exNumericUpDownTone3.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone3.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone5
        // 
        this.exNumericUpDownTone5.Arithmetic = true;
        this.exNumericUpDownTone5.DecimalPlaces = 1;
        this.exNumericUpDownTone5.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone5.Location = new System.Drawing.Point(106, 228);
        this.exNumericUpDownTone5.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone5.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone5.MaximumText = null;
        this.exNumericUpDownTone5.MinimumText = "s or #";
        this.exNumericUpDownTone5.Name = "exNumericUpDownTone5";
        this.exNumericUpDownTone5.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone5.TabIndex = 43;
        this.exNumericUpDownTone5.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone5.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone7
        // 
        this.exNumericUpDownTone7.Arithmetic = true;
        this.exNumericUpDownTone7.DecimalPlaces = 1;
        this.exNumericUpDownTone7.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone7.Location = new System.Drawing.Point(337, 228);
        this.exNumericUpDownTone7.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone7.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone7.MaximumText = null;
        this.exNumericUpDownTone7.MinimumText = "s or #";
        this.exNumericUpDownTone7.Name = "exNumericUpDownTone7";
        this.exNumericUpDownTone7.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone7.TabIndex = 44;
        this.exNumericUpDownTone7.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone7.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone9
        // 
        this.exNumericUpDownTone9.Arithmetic = true;
        this.exNumericUpDownTone9.DecimalPlaces = 1;
        this.exNumericUpDownTone9.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone9.Location = new System.Drawing.Point(106, 255);
        this.exNumericUpDownTone9.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone9.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone9.MaximumText = null;
        this.exNumericUpDownTone9.MinimumText = "s or #";
        this.exNumericUpDownTone9.Name = "exNumericUpDownTone9";
        this.exNumericUpDownTone9.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone9.TabIndex = 45;
        this.exNumericUpDownTone9.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone9.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone11
        // 
        this.exNumericUpDownTone11.Arithmetic = true;
        this.exNumericUpDownTone11.DecimalPlaces = 1;
        this.exNumericUpDownTone11.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone11.Location = new System.Drawing.Point(337, 255);
        this.exNumericUpDownTone11.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone11.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone11.MaximumText = null;
        this.exNumericUpDownTone11.MinimumText = "s or #";
        this.exNumericUpDownTone11.Name = "exNumericUpDownTone11";
        this.exNumericUpDownTone11.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone11.TabIndex = 46;
        this.exNumericUpDownTone11.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone11.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone13
        // 
        this.exNumericUpDownTone13.Arithmetic = true;
        this.exNumericUpDownTone13.DecimalPlaces = 1;
        this.exNumericUpDownTone13.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone13.Location = new System.Drawing.Point(106, 282);
        this.exNumericUpDownTone13.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone13.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone13.MaximumText = null;
        this.exNumericUpDownTone13.MinimumText = "s or #";
        this.exNumericUpDownTone13.Name = "exNumericUpDownTone13";
        this.exNumericUpDownTone13.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone13.TabIndex = 47;
        this.exNumericUpDownTone13.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone13.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone15
        // 
        this.exNumericUpDownTone15.Arithmetic = true;
        this.exNumericUpDownTone15.DecimalPlaces = 1;
        this.exNumericUpDownTone15.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone15.Location = new System.Drawing.Point(337, 282);
        this.exNumericUpDownTone15.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone15.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone15.MaximumText = null;
        this.exNumericUpDownTone15.MinimumText = "s or #";
        this.exNumericUpDownTone15.Name = "exNumericUpDownTone15";
        this.exNumericUpDownTone15.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone15.TabIndex = 48;
        this.exNumericUpDownTone15.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone15.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone2
        // 
        this.exNumericUpDownTone2.Arithmetic = true;
        this.exNumericUpDownTone2.DecimalPlaces = 1;
        this.exNumericUpDownTone2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone2.Location = new System.Drawing.Point(106, 309);
        this.exNumericUpDownTone2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone2.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone2.MaximumText = null;
        this.exNumericUpDownTone2.MinimumText = "s or #";
        this.exNumericUpDownTone2.Name = "exNumericUpDownTone2";
        this.exNumericUpDownTone2.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone2.TabIndex = 49;
        this.exNumericUpDownTone2.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone2.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone4
        // 
        this.exNumericUpDownTone4.Arithmetic = true;
        this.exNumericUpDownTone4.DecimalPlaces = 1;
        this.exNumericUpDownTone4.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone4.Location = new System.Drawing.Point(337, 309);
        this.exNumericUpDownTone4.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone4.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone4.MaximumText = null;
        this.exNumericUpDownTone4.MinimumText = "s or #";
        this.exNumericUpDownTone4.Name = "exNumericUpDownTone4";
        this.exNumericUpDownTone4.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone4.TabIndex = 50;
        this.exNumericUpDownTone4.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone4.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone6
        // 
        this.exNumericUpDownTone6.Arithmetic = true;
        this.exNumericUpDownTone6.DecimalPlaces = 1;
        this.exNumericUpDownTone6.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone6.Location = new System.Drawing.Point(106, 336);
        this.exNumericUpDownTone6.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone6.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone6.MaximumText = null;
        this.exNumericUpDownTone6.MinimumText = "s or #";
        this.exNumericUpDownTone6.Name = "exNumericUpDownTone6";
        this.exNumericUpDownTone6.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone6.TabIndex = 51;
        this.exNumericUpDownTone6.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone6.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone8
        // 
        this.exNumericUpDownTone8.Arithmetic = true;
        this.exNumericUpDownTone8.DecimalPlaces = 1;
        this.exNumericUpDownTone8.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone8.Location = new System.Drawing.Point(337, 336);
        this.exNumericUpDownTone8.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone8.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone8.MaximumText = null;
        this.exNumericUpDownTone8.MinimumText = "s or #";
        this.exNumericUpDownTone8.Name = "exNumericUpDownTone8";
        this.exNumericUpDownTone8.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone8.TabIndex = 52;
        this.exNumericUpDownTone8.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone8.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone10
        // 
        this.exNumericUpDownTone10.Arithmetic = true;
        this.exNumericUpDownTone10.DecimalPlaces = 1;
        this.exNumericUpDownTone10.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone10.Location = new System.Drawing.Point(106, 363);
        this.exNumericUpDownTone10.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone10.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone10.MaximumText = null;
        this.exNumericUpDownTone10.MinimumText = "s or #";
        this.exNumericUpDownTone10.Name = "exNumericUpDownTone10";
        this.exNumericUpDownTone10.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone10.TabIndex = 53;
        this.exNumericUpDownTone10.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone10.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone12
        // 
        this.exNumericUpDownTone12.Arithmetic = true;
        this.exNumericUpDownTone12.DecimalPlaces = 1;
        this.exNumericUpDownTone12.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone12.Location = new System.Drawing.Point(337, 363);
        this.exNumericUpDownTone12.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone12.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone12.MaximumText = null;
        this.exNumericUpDownTone12.MinimumText = "s or #";
        this.exNumericUpDownTone12.Name = "exNumericUpDownTone12";
        this.exNumericUpDownTone12.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone12.TabIndex = 54;
        this.exNumericUpDownTone12.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone12.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone14
        // 
        this.exNumericUpDownTone14.Arithmetic = true;
        this.exNumericUpDownTone14.DecimalPlaces = 1;
        this.exNumericUpDownTone14.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone14.Location = new System.Drawing.Point(106, 390);
        this.exNumericUpDownTone14.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone14.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone14.MaximumText = null;
        this.exNumericUpDownTone14.MinimumText = "s or #";
        this.exNumericUpDownTone14.Name = "exNumericUpDownTone14";
        this.exNumericUpDownTone14.Size = new System.Drawing.Size(96, 21);
        this.exNumericUpDownTone14.TabIndex = 55;
        this.exNumericUpDownTone14.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone14.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // exNumericUpDownTone16
        // 
        this.exNumericUpDownTone16.Arithmetic = true;
        this.exNumericUpDownTone16.DecimalPlaces = 1;
        this.exNumericUpDownTone16.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.exNumericUpDownTone16.Location = new System.Drawing.Point(337, 390);
        this.exNumericUpDownTone16.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.exNumericUpDownTone16.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.exNumericUpDownTone16.MaximumText = null;
        this.exNumericUpDownTone16.MinimumText = "s or #";
        this.exNumericUpDownTone16.Name = "exNumericUpDownTone16";
        this.exNumericUpDownTone16.Size = new System.Drawing.Size(88, 21);
        this.exNumericUpDownTone16.TabIndex = 56;
        this.exNumericUpDownTone16.Value = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.exNumericUpDownTone16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CanSetFrq_KeyUp);
        this.exNumericUpDownTone16.Leave += new System.EventHandler(this.CanSetFrq_Leave_1);
        this.exNumericUpDownTone16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CanSetFrq_MouseUp);
        // 
        // labelFiveToneID
        // 
        this.labelFiveToneID.AutoSize = true;
        this.labelFiveToneID.BackColor = System.Drawing.Color.LightSkyBlue;
        this.TableLayout.SetColumnSpan(this.labelFiveToneID, 6);
        this.labelFiveToneID.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelFiveToneID.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
        this.labelFiveToneID.Location = new System.Drawing.Point(0, 0);
        this.labelFiveToneID.Margin = new System.Windows.Forms.Padding(0);
        this.labelFiveToneID.Name = "labelFiveToneID";
        this.labelFiveToneID.Size = new System.Drawing.Size(465, 25);
        this.labelFiveToneID.TabIndex = 57;
        this.labelFiveToneID.Text = "五号音位(表1)";
        this.labelFiveToneID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // FiveToneSettingsPanel2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.TableLayout);
        this.Name = "FiveToneSettingsPanel2";
        this.Size = new System.Drawing.Size(465, 428);
        this.Load += new System.EventHandler(this.FiveToneSettingsPanel2_Load);
        this.Validated += new System.EventHandler(this.FiveToneSettingsPanel2_Validated);
        this.TableLayout.ResumeLayout(false);
        this.TableLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownNote)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownInterval)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone13)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone15)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone14)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exNumericUpDownTone16)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel TableLayout;
    private System.Windows.Forms.Label labelStandardType;
    private System.Windows.Forms.ComboBox comboBoxStandardType;
    private System.Windows.Forms.Label labelGrp;
    private System.Windows.Forms.ComboBox comboBoxRepeatCode;
    private System.Windows.Forms.Label labelRepeatCode;
    private System.Windows.Forms.ComboBox comboBoxGrp;
    private System.Windows.Forms.Label labelNote;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownNote;
    private System.Windows.Forms.Label labelInterval;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownInterval;
    private System.Windows.Forms.Label labelStatusInfo_8;
    private System.Windows.Forms.Label labelStatusInfo_17;
    private System.Windows.Forms.Label labelCondition;
    private System.Windows.Forms.Label labelMark;
    private System.Windows.Forms.Label labelFirstNote_1;
    private System.Windows.Forms.Label labelFirstNote_2;
    private System.Windows.Forms.Label labelFirstNote_3;
    private System.Windows.Forms.Label labelFirstNote_4;
    private System.Windows.Forms.Label labelSpace_1;
    private System.Windows.Forms.Label labelSpace_2;
    private System.Windows.Forms.Label labelSpace_3;
    private System.Windows.Forms.Label labelSpace_4;
    private System.Windows.Forms.Label labelSpace_1_1;
    private System.Windows.Forms.Label labelSpace_1_2;
    private System.Windows.Forms.Label labelSpace_2_1;
    private System.Windows.Forms.Label labelSpace_2_2;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone1;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone3;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone5;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone7;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone9;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone11;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone13;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone15;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone2;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone4;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone6;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone8;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone10;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone12;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone14;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDownTone16;
    private System.Windows.Forms.Label labelFiveToneID;
}
