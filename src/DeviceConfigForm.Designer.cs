partial class DeviceConfigForm
{
    private BFDX.IO.USB.ProUSB proUsb = null;

    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        label1 = new System.Windows.Forms.Label();
        cmbModel = new System.Windows.Forms.ComboBox();
        label7 = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        label9 = new System.Windows.Forms.Label();
        label10 = new System.Windows.Forms.Label();
        cmdConnect = new System.Windows.Forms.Button();
        label12 = new System.Windows.Forms.Label();
        cmbFreq = new System.Windows.Forms.ComboBox();
        label13 = new System.Windows.Forms.Label();
        cmdRead = new System.Windows.Forms.Button();
        cmdWrite = new System.Windows.Forms.Button();
        label4 = new System.Windows.Forms.Label();
        lbVersion = new System.Windows.Forms.Label();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 4;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.Controls.Add(label1, 1, 1);
        tableLayoutPanel1.Controls.Add(label7, 1, 2);
        tableLayoutPanel1.Controls.Add(label8, 2, 1);
        tableLayoutPanel1.Controls.Add(label9, 2, 2);
        tableLayoutPanel1.Controls.Add(label10, 1, 0);
        tableLayoutPanel1.Controls.Add(cmdConnect, 1, 4);
        tableLayoutPanel1.Controls.Add(label12, 1, 6);
        tableLayoutPanel1.Controls.Add(cmbModel, 2, 6);
        tableLayoutPanel1.Controls.Add(label13, 1, 7);
        tableLayoutPanel1.Controls.Add(cmbFreq, 2, 7);
        tableLayoutPanel1.Controls.Add(cmdRead, 1, 9);
        tableLayoutPanel1.Controls.Add(cmdWrite, 2, 9);
        tableLayoutPanel1.Controls.Add(label4, 1, 3);
        tableLayoutPanel1.Controls.Add(lbVersion, 2, 3);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 13;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.Size = new System.Drawing.Size(284, 273);
        tableLayoutPanel1.TabIndex = 0;
        // 
        // label1
        // 
        label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(98, 26);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(41, 12);
        label1.TabIndex = 4;
        label1.Text = "机型选择";
        // 
        // cmbModel
        // 
        cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbModel.FormattingEnabled = true;
        cmbModel.Location = new System.Drawing.Point(147, 143);
        cmbModel.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        cmbModel.Name = "cmbModel";
        cmbModel.Size = new System.Drawing.Size(117, 20);
        cmbModel.TabIndex = 1;
        cmbModel.SelectedIndexChanged += cmbModel_SelectedIndexChanged;
        // 
        // label7
        // 
        label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label7.AutoSize = true;
        label7.Location = new System.Drawing.Point(98, 51);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(41, 12);
        label7.TabIndex = 5;
        label7.Text = "频段选择";
        // 
        // label8
        // 
        label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(147, 26);
        label8.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(0, 12);
        label8.TabIndex = 6;
        // 
        // label9
        // 
        label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label9.AutoSize = true;
        label9.Location = new System.Drawing.Point(147, 51);
        label9.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(0, 12);
        label9.TabIndex = 7;
        // 
        // label10
        // 
        label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        label10.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(label10, 2);
        label10.Location = new System.Drawing.Point(121, 0);
        label10.Margin = new System.Windows.Forms.Padding(0);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(41, 20);
        label10.TabIndex = 11;
        label10.Text = "electricity";
        label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cmdConnect
        // 
        cmdConnect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        tableLayoutPanel1.SetColumnSpan(cmdConnect, 2);
        cmdConnect.Location = new System.Drawing.Point(88, 93);
        cmdConnect.Name = "cmdConnect";
        cmdConnect.Size = new System.Drawing.Size(108, 24);
        cmdConnect.TabIndex = 8;
        cmdConnect.Text = "连接电台";
        cmdConnect.UseVisualStyleBackColor = true;
        cmdConnect.Click += cmdConnect_Click;
        // 
        // label12
        // 
        label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(98, 144);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(41, 12);
        label12.TabIndex = 0;
        label12.Text = "机型选择";
        // 
        // cmbFreq
        // 
        cmbFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbFreq.FormattingEnabled = true;
        cmbFreq.Location = new System.Drawing.Point(147, 163);
        cmbFreq.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        cmbFreq.Name = "cmbFreq";
        cmbFreq.Size = new System.Drawing.Size(117, 20);
        cmbFreq.TabIndex = 3;
        // 
        // label13
        // 
        label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label13.AutoSize = true;
        label13.Location = new System.Drawing.Point(98, 164);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(41, 12);
        label13.TabIndex = 2;
        label13.Text = "频段选择";
        // 
        // cmdRead
        // 
        cmdRead.Anchor = System.Windows.Forms.AnchorStyles.Right;
        cmdRead.Location = new System.Drawing.Point(40, 199);
        cmdRead.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
        cmdRead.Name = "cmdRead";
        cmdRead.Size = new System.Drawing.Size(72, 22);
        cmdRead.TabIndex = 9;
        cmdRead.Text = "读取";
        cmdRead.UseVisualStyleBackColor = true;
        cmdRead.Click += cmdRead_Click;
        // 
        // cmdWrite
        // 
        cmdWrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
        cmdWrite.Location = new System.Drawing.Point(172, 198);
        cmdWrite.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
        cmdWrite.Name = "cmdWrite";
        cmdWrite.Size = new System.Drawing.Size(74, 24);
        cmdWrite.TabIndex = 10;
        cmdWrite.Text = "写入";
        cmdWrite.UseVisualStyleBackColor = true;
        cmdWrite.Click += cmdQuit_Click;
        // 
        // label4
        // 
        label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(74, 74);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(65, 12);
        label4.TabIndex = 12;
        label4.Text = "电源";
        // 
        // lbVersion
        // 
        lbVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
        lbVersion.AutoSize = true;
        lbVersion.Location = new System.Drawing.Point(147, 74);
        lbVersion.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        lbVersion.Name = "lbVersion";
        lbVersion.Size = new System.Drawing.Size(0, 12);
        lbVersion.TabIndex = 13;
        // 
        // uiFm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(284, 273);
        Controls.Add(tableLayoutPanel1);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "uiFm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "5280模式读写";
        FormClosing += uiFm_FormClosing;
        Load += InitializeComponentDate;
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cmbModel;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Button cmdConnect;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.ComboBox cmbFreq;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Button cmdRead;
    private System.Windows.Forms.Button cmdWrite;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lbVersion;
}
