using BFDX_Common;
using AppConfig.Model;

partial class AreaEditor
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label labelSelectHotColor;
    private System.Windows.Forms.ListBox listSelectHotColor;
    private System.Windows.Forms.Button buttonAdd;
    private System.Windows.Forms.Label labelAreaName;
    private System.Windows.Forms.TextBox labelNameAreaAreaName;
    private System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Label labelMachinePreSetting;
    private System.Windows.Forms.Label labelCustom;
    private System.Windows.Forms.ListBox listNames;

    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
	protected override void Dispose(bool disposing)
	{
		if(disposing && (components != null))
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
	private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labelSelectHotColor = new System.Windows.Forms.Label();
        this.listSelectHotColor = new System.Windows.Forms.ListBox();
        this.labelAreaName = new System.Windows.Forms.Label();
        this.labelNameAreaAreaName = new System.Windows.Forms.TextBox();
        this.buttonDelete = new System.Windows.Forms.Button();
        this.buttonAdd = new System.Windows.Forms.Button();
        this.listNames = new System.Windows.Forms.ListBox();
        this.labelCustom = new System.Windows.Forms.Label();
        this.labelMachinePreSetting = new System.Windows.Forms.Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Controls.Add(this.labelMachinePreSetting, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.labelSelectHotColor, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.labelCustom, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.listSelectHotColor, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.listNames, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.labelAreaName, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.labelNameAreaAreaName, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.buttonDelete, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.buttonAdd, 2, 5);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 10;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.Size = new System.Drawing.Size(544, 489);
        this.tableLayoutPanel.TabIndex = 1;
        this.tableLayoutPanel.Click += new System.EventHandler(this.tableLayoutPanel_Click);
        // 
        // labelSelectHotColor
        // 
        this.labelSelectHotColor.AutoSize = true;
        this.labelSelectHotColor.BackColor = System.Drawing.Color.Silver;
        this.labelSelectHotColor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelSelectHotColor.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelSelectHotColor.Location = new System.Drawing.Point(23, 92);
        this.labelSelectHotColor.Name = "labelSelectHotColor";
        this.labelSelectHotColor.Size = new System.Drawing.Size(205, 19);
        this.labelSelectHotColor.TabIndex = 0;
        this.labelSelectHotColor.Text = "hot color";
        this.labelSelectHotColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // listSelectHotColor
        // 
        this.listSelectHotColor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listSelectHotColor.FormattingEnabled = true;
        this.listSelectHotColor.ItemHeight = 12;
        this.listSelectHotColor.Location = new System.Drawing.Point(23, 114);
        this.listSelectHotColor.Name = "listSelectHotColor";
        this.tableLayoutPanel.SetRowSpan(this.listSelectHotColor, 4);
        this.listSelectHotColor.Size = new System.Drawing.Size(205, 256);
        this.listSelectHotColor.TabIndex = 0;
        this.listSelectHotColor.SelectedValueChanged += new System.EventHandler(this.listSelectHotColor_DoubleClick);
        // 
        // labelAreaName
        // 
        this.labelAreaName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelAreaName.AutoSize = true;
        this.labelAreaName.Location = new System.Drawing.Point(163, 52);
        this.labelAreaName.Name = "labelAreaName";
        this.labelAreaName.Size = new System.Drawing.Size(65, 12);
        this.labelAreaName.TabIndex = 4;
        this.labelAreaName.Text = "area name";
        // 
        // labelNameAreaAreaName
        // 
        this.tableLayoutPanel.SetColumnSpan(this.labelNameAreaAreaName, 2);
        this.labelNameAreaAreaName.Location = new System.Drawing.Point(236, 48);
        this.labelNameAreaAreaName.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.labelNameAreaAreaName.MaxLength = 16;
        this.labelNameAreaAreaName.Name = "labelNameAreaAreaName";
        this.labelNameAreaAreaName.Size = new System.Drawing.Size(200, 21);
        this.labelNameAreaAreaName.TabIndex = 5;
        this.labelNameAreaAreaName.TextChanged += new System.EventHandler(this.labelNameAreaAreaName_TextChanged);
        // 
        // buttonDelete
        // 
        this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.buttonDelete.AutoSize = true;
        this.buttonDelete.Location = new System.Drawing.Point(234, 142);
        this.buttonDelete.Name = "buttonDelete";
        this.buttonDelete.Size = new System.Drawing.Size(75, 22);
        this.buttonDelete.TabIndex = 6;
        this.buttonDelete.Text = "<-";
        this.buttonDelete.UseVisualStyleBackColor = true;
        this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
        // 
        // buttonAdd
        // 
        this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.buttonAdd.AutoSize = true;
        this.buttonAdd.Location = new System.Drawing.Point(234, 114);
        this.buttonAdd.Name = "buttonAdd";
        this.buttonAdd.Size = new System.Drawing.Size(75, 22);
        this.buttonAdd.TabIndex = 1;
        this.buttonAdd.Text = "=>";
        this.buttonAdd.UseVisualStyleBackColor = true;
        this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
        // 
        // listNames
        // 
        this.listNames.AllowDrop = true;
        this.listNames.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listNames.FormattingEnabled = true;
        this.listNames.ItemHeight = 12;
        this.listNames.Location = new System.Drawing.Point(315, 114);
        this.listNames.MinimumSize = new System.Drawing.Size(100, 100);
        this.listNames.Name = "listNames";
        this.tableLayoutPanel.SetRowSpan(this.listNames, 4);
        this.listNames.Size = new System.Drawing.Size(205, 256);
        this.listNames.TabIndex = 3;
        this.listNames.SelectedValueChanged += new System.EventHandler(this.listNames_DoubleClick);
        this.listNames.DragDrop += new System.Windows.Forms.DragEventHandler(this.listNames_DragDrop);
        this.listNames.DragOver += new System.Windows.Forms.DragEventHandler(this.listNames_DragOver);
        this.listNames.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listNames_MouseDown);
        // 
        // labelCustom
        // 
        this.labelCustom.AutoSize = true;
        this.labelCustom.BackColor = System.Drawing.Color.Silver;
        this.labelCustom.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelCustom.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelCustom.Location = new System.Drawing.Point(315, 92);
        this.labelCustom.Name = "labelCustom";
        this.labelCustom.Size = new System.Drawing.Size(205, 19);
        this.labelCustom.TabIndex = 1;
        this.labelCustom.Text = "customized";
        this.labelCustom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelMachinePreSetting
        // 
        this.labelMachinePreSetting.AutoSize = true;
        this.labelMachinePreSetting.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tableLayoutPanel.SetColumnSpan(this.labelMachinePreSetting, 5);
        this.labelMachinePreSetting.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelMachinePreSetting.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold);
        this.labelMachinePreSetting.Location = new System.Drawing.Point(0, 0);
        this.labelMachinePreSetting.Margin = new System.Windows.Forms.Padding(0);
        this.labelMachinePreSetting.Name = "labelMachinePreSetting";
        this.labelMachinePreSetting.Size = new System.Drawing.Size(544, 25);
        this.labelMachinePreSetting.TabIndex = 58;
        this.labelMachinePreSetting.Text = "color space setting";
        this.labelMachinePreSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // AreaEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "HotColorControl";
        this.Size = new System.Drawing.Size(544, 489);
        this.Load += new System.EventHandler(this.HotColorControl_Load);
        this.Validated += new System.EventHandler(this.HotColorControl_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);

	}

    #endregion
}
