using System;
using BFDX.Windows.Forms;
using BFDX.IO;
using AppConfig.Model;
using System.ComponentModel;
using System.Drawing;

partial class RoamSettingsPanel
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
        this.m_tabMainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.m_nupdSearchsiteTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.m_lblSearchSitetime = new System.Windows.Forms.Label();
        this.m_ckbSearchSite = new System.Windows.Forms.CheckBox();
        this.m_labelRoam = new System.Windows.Forms.Label();
        this.m_tabMainLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_nupdSearchsiteTime)).BeginInit();
        this.SuspendLayout();
        // 
        // tabMainLayout
        // 
        this.m_tabMainLayout.AutoScroll = true;
        this.m_tabMainLayout.ColumnCount = 6;
        this.m_tabMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tabMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_tabMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.m_tabMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.m_tabMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_tabMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
        this.m_tabMainLayout.Controls.Add(this.m_nupdSearchsiteTime, 3, 2);
        this.m_tabMainLayout.Controls.Add(this.m_lblSearchSitetime, 2, 2);
        this.m_tabMainLayout.Controls.Add(this.m_ckbSearchSite, 2, 1);
        this.m_tabMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_tabMainLayout.Location = new System.Drawing.Point(0, 21);
        this.m_tabMainLayout.Name = "tabMainLayout";
        this.m_tabMainLayout.RowCount = 4;
        this.m_tabMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tabMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tabMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tabMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tabMainLayout.Size = new System.Drawing.Size(366, 129);
        this.m_tabMainLayout.TabIndex = 4;
        this.m_tabMainLayout.Click += new System.EventHandler(this.tableLayout_Click);
        // 
        // nupdSearchsiteTime
        // 
        this.m_nupdSearchsiteTime.Arithmetic = true;
        this.m_nupdSearchsiteTime.Location = new System.Drawing.Point(198, 45);
        this.m_nupdSearchsiteTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.m_nupdSearchsiteTime.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.m_nupdSearchsiteTime.MaximumText = null;
        this.m_nupdSearchsiteTime.MinimumText = null;
        this.m_nupdSearchsiteTime.Name = "m_nupdSearchsiteTime";
        this.m_nupdSearchsiteTime.Size = new System.Drawing.Size(100, 21);
        this.m_nupdSearchsiteTime.TabIndex = 1;
        this.m_nupdSearchsiteTime.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // lblSearchSitetime
        // 
        this.m_lblSearchSitetime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_lblSearchSitetime.AutoSize = true;
        this.m_lblSearchSitetime.Location = new System.Drawing.Point(65, 49);
        this.m_lblSearchSitetime.Name = "m_lblSearchSitetime";
        this.m_lblSearchSitetime.Size = new System.Drawing.Size(125, 12);
        this.m_lblSearchSitetime.TabIndex = 0;
        this.m_lblSearchSitetime.Text = "主动小区搜索时间：";
        // 
        // ckbSearchSite
        // 
        this.m_ckbSearchSite.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_ckbSearchSite.AutoSize = true;
        this.m_ckbSearchSite.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.m_ckbSearchSite.Location = new System.Drawing.Point(94, 23);
        this.m_ckbSearchSite.Name = "m_ckbSearchSite";
        this.m_ckbSearchSite.Size = new System.Drawing.Size(96, 16);
        this.m_ckbSearchSite.TabIndex = 2;
        this.m_ckbSearchSite.Text = "主动小区搜索";
        this.m_ckbSearchSite.UseVisualStyleBackColor = true;
        // 
        // labelRoam
        // 
        this.m_labelRoam.BackColor = System.Drawing.Color.LightSkyBlue;
        this.m_labelRoam.Dock = System.Windows.Forms.DockStyle.Top;
        this.m_labelRoam.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.m_labelRoam.Location = new System.Drawing.Point(0, 0);
        this.m_labelRoam.Name = "m_labelRoam";
        this.m_labelRoam.Size = new System.Drawing.Size(366, 21);
        this.m_labelRoam.TabIndex = 3;
        this.m_labelRoam.Text = "";
        this.m_labelRoam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // RoamSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_tabMainLayout);
        this.Controls.Add(this.m_labelRoam);
        this.Name = "RomControl";
        this.Size = new System.Drawing.Size(366, 150);
        this.Load += new System.EventHandler(this.RomControl_Load);
        this.Validated += new System.EventHandler(this.RomControl_Validated);
        this.m_tabMainLayout.ResumeLayout(false);
        this.m_tabMainLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_nupdSearchsiteTime)).EndInit();
        this.ResumeLayout(false);
    }

  

    #endregion

    private System.Windows.Forms.TableLayoutPanel m_tabMainLayout;
    private ExNumericUpDown m_nupdSearchsiteTime;
    private System.Windows.Forms.Label m_lblSearchSitetime;
    private System.Windows.Forms.CheckBox m_ckbSearchSite;
    private System.Windows.Forms.Label m_labelRoam;
}
