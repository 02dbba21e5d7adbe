using System;
using System.ComponentModel;
using System.Drawing;

partial class DeviceInfoPanel2
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private IContainer components = null;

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
        this.m_tabMainTable = new System.Windows.Forms.TableLayoutPanel();
        this.m_labelProductName = new System.Windows.Forms.Label();
        this.m_textProductName = new System.Windows.Forms.TextBox();
        this.m_labelFreqRange = new System.Windows.Forms.Label();
        this.m_textFreqRange = new System.Windows.Forms.TextBox();
        this.m_labelDeviceVersion = new System.Windows.Forms.Label();
        this.m_textDeviceVersion = new System.Windows.Forms.TextBox();
        this.m_labelSnParager = new System.Windows.Forms.Label();
        this.m_textSerialNumber = new System.Windows.Forms.TextBox();
        this.m_tabMainTable.SuspendLayout();
        this.SuspendLayout();
        // 
        // m_tabMainTable
        // 
        this.m_tabMainTable.ColumnCount = 4;
        this.m_tabMainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tabMainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_tabMainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_tabMainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tabMainTable.Controls.Add(this.m_labelProductName, 1, 0);
        this.m_tabMainTable.Controls.Add(this.m_textProductName, 2, 0);
        this.m_tabMainTable.Controls.Add(this.m_labelFreqRange, 1, 1);
        this.m_tabMainTable.Controls.Add(this.m_textFreqRange, 2, 1);
        this.m_tabMainTable.Controls.Add(this.m_labelDeviceVersion, 1, 2);
        this.m_tabMainTable.Controls.Add(this.m_textDeviceVersion, 2, 2);
        this.m_tabMainTable.Controls.Add(this.m_labelSnParager, 1, 3);
        this.m_tabMainTable.Controls.Add(this.m_textSerialNumber, 2, 3);
        this.m_tabMainTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_tabMainTable.Location = new System.Drawing.Point(0, 0);
        this.m_tabMainTable.Name = "m_tabMainTable";
        this.m_tabMainTable.RowCount = 5;
        this.m_tabMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tabMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tabMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tabMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tabMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tabMainTable.Size = new System.Drawing.Size(582, 339);
        this.m_tabMainTable.TabIndex = 0;
        // 
        // m_labelProductName
        // 
        this.m_labelProductName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_labelProductName.AutoSize = true;
        this.m_labelProductName.Location = new System.Drawing.Point(247, 7);
        this.m_labelProductName.Name = "m_labelProductName";
        this.m_labelProductName.Size = new System.Drawing.Size(41, 12);
        this.m_labelProductName.TabIndex = 0;
        this.m_labelProductName.Text = "";
        // 
        // m_textProductName
        // 
        this.m_textProductName.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_textProductName.Location = new System.Drawing.Point(296, 3);
        this.m_textProductName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_textProductName.Name = "m_textProductName";
        this.m_textProductName.ReadOnly = true;
        this.m_textProductName.Size = new System.Drawing.Size(207, 21);
        this.m_textProductName.TabIndex = 1;
        // 
        // m_labelFreqRange
        // 
        this.m_labelFreqRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_labelFreqRange.AutoSize = true;
        this.m_labelFreqRange.Location = new System.Drawing.Point(223, 34);
        this.m_labelFreqRange.Name = "m_labelFreqRange";
        this.m_labelFreqRange.Size = new System.Drawing.Size(65, 12);
        this.m_labelFreqRange.TabIndex = 2;
        this.m_labelFreqRange.Text = "";
        // 
        // m_textFreqRange
        // 
        this.m_textFreqRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_textFreqRange.Location = new System.Drawing.Point(296, 30);
        this.m_textFreqRange.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_textFreqRange.Name = "m_textFreqRange";
        this.m_textFreqRange.ReadOnly = true;
        this.m_textFreqRange.Size = new System.Drawing.Size(207, 21);
        this.m_textFreqRange.TabIndex = 3;
        // 
        // m_labelDeviceVersion
        // 
        this.m_labelDeviceVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_labelDeviceVersion.AutoSize = true;
        this.m_labelDeviceVersion.Location = new System.Drawing.Point(223, 61);
        this.m_labelDeviceVersion.Name = "m_labelDeviceVersion";
        this.m_labelDeviceVersion.Size = new System.Drawing.Size(65, 12);
        this.m_labelDeviceVersion.TabIndex = 4;
        this.m_labelDeviceVersion.Text = "";
        // 
        // m_textDeviceVersion
        // 
        this.m_textDeviceVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_textDeviceVersion.Location = new System.Drawing.Point(296, 57);
        this.m_textDeviceVersion.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_textDeviceVersion.Name = "m_textDeviceVersion";
        this.m_textDeviceVersion.ReadOnly = true;
        this.m_textDeviceVersion.Size = new System.Drawing.Size(207, 21);
        this.m_textDeviceVersion.TabIndex = 5;
        // 
        // m_labelSnParager
        // 
        this.m_labelSnParager.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_labelSnParager.AutoSize = true;
        this.m_labelSnParager.Location = new System.Drawing.Point(235, 88);
        this.m_labelSnParager.Name = "m_labelSnParager";
        this.m_labelSnParager.Size = new System.Drawing.Size(53, 12);
        this.m_labelSnParager.TabIndex = 6;
        this.m_labelSnParager.Text = "";
        // 
        // m_textSerialNumber
        // 
        this.m_textSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.m_textSerialNumber.Location = new System.Drawing.Point(296, 84);
        this.m_textSerialNumber.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_textSerialNumber.Name = "m_textSerialNumber";
        this.m_textSerialNumber.ReadOnly = true;
        this.m_textSerialNumber.Size = new System.Drawing.Size(207, 21);
        this.m_textSerialNumber.TabIndex = 7;
        // 
        // DeviceInfoPanel2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_tabMainTable);
        this.Name = "DeviceInfoPanel2";
        this.Size = new System.Drawing.Size(582, 339);
        this.Load += new System.EventHandler(this.DeviceInfoControl_Load);
        this.m_tabMainTable.ResumeLayout(false);
        this.m_tabMainTable.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel m_tabMainTable;
    private System.Windows.Forms.Label m_labelProductName;
    private System.Windows.Forms.TextBox m_textProductName;
    private System.Windows.Forms.Label m_labelFreqRange;
    private System.Windows.Forms.TextBox m_textFreqRange;
    private System.Windows.Forms.Label m_labelDeviceVersion;
    private System.Windows.Forms.TextBox m_textDeviceVersion;
    private System.Windows.Forms.Label m_labelSnParager;
    private System.Windows.Forms.TextBox m_textSerialNumber;
}
