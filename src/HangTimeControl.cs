/*
 * Shows a SCAN_INFO hang time, stored as a count of 500 ms steps, as milliseconds in a spin box.
 * On validation it converts the value back and passes the value held since construction to the
 * parent ConfigEditorForm's document.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using AppConfig.Model;
using BFDX.Windows.Forms;

public sealed class HangTimeControl : System.Windows.Forms.UserControl {
	#region フィールド

	private System.ComponentModel.IContainer components;
	private Label titleLabel;
	private TableLayoutPanel tableLayoutPanel;
	private Label hangTimeLabel;
	private ExNumericUpDown hangTimeNumericUpDown;

	private RadioDataHelper _helper = new RadioDataHelper();
	/// <summary>
	/// Set once by the constructor; SaveScanInfo edits this value and resubmits it.
	/// </summary>
	private SCAN_INFO _scanInfo = default(SCAN_INFO);

	#endregion フィールド

	#region init
	public HangTimeControl(SCAN_INFO scanInfo) {
		_scanInfo = scanInfo;
		InitializeComponent();
		SetTexts();
		LoadScanInfo(_scanInfo);
	}

	/// <summary>
	/// 表示文字列を設定します．
	/// </summary>
	private void SetTexts() {
		this.titleLabel.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506411360)];
		this.hangTimeLabel.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506411371)];
	}
	#endregion init

	#region パブリック メソッド

	/// <summary>
	/// SCAN_INFOの値をコントロールに反映します．
	/// </summary>
	public void LoadScanInfo(SCAN_INFO scanInfo) {
		// Clamping to 1..20 keeps the product within the box's 500..10000 range: 0 becomes 1 and
		// shows 500, and 3 shows 1500.
		if (scanInfo.ucScanHangTime < 1) {
			scanInfo.ucScanHangTime = 1;
		}
		if (scanInfo.ucScanHangTime > 20) {
			scanInfo.ucScanHangTime = 20;
		}
		hangTimeNumericUpDown.Value = _helper.Multiply(scanInfo.ucScanHangTime, 500);
	}

	/// <summary>
	/// コントロールの値をSCAN_INFOに保存します．
	/// </summary>
	public void SaveScanInfo() {
		// 1500 divides back to 3, and the byte cast fits because 10000 gives 20. ParentForm must
		// be a ConfigEditorForm.
		_scanInfo.ucScanHangTime = (byte)_helper.Divide((int)hangTimeNumericUpDown.Value, 500);
		((ConfigEditorForm)this.ParentForm).Document.SetScanInfo(_scanInfo);
	}

	#endregion パブリック メソッド

	#region イベント

	/// <summary>
	/// Edits reach the document only once focus leaves the control and validation passes.
	/// </summary>
	private void HangTimeControl_Validated(object sender, EventArgs e) {
		SaveScanInfo();
	}

	private void tableLayoutPanel_Click(object sender, EventArgs e) {
		this.tableLayoutPanel.Select();
	}

	#endregion イベント

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region コントロールの初期化

	private void InitializeComponent() {
		this.titleLabel = new Label();
		this.tableLayoutPanel = new TableLayoutPanel();
		this.hangTimeLabel = new Label();
		this.hangTimeNumericUpDown = new ExNumericUpDown();
		this.tableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.hangTimeNumericUpDown)).BeginInit();
		this.SuspendLayout();
		// 
		// titleLabel
		// 
		this.titleLabel.BackColor = Color.LightSkyBlue;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Name = StringResolver.ResolveString(1506411382);
		this.titleLabel.Size = new Size(354, 21);
		this.titleLabel.TabIndex = 3;
		this.titleLabel.Text = StringResolver.ResolveString(1506412600);
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// tableLayoutPanel
		// 
		this.tableLayoutPanel.AutoScroll = true;
		this.tableLayoutPanel.ColumnCount = 6;
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
		this.tableLayoutPanel.Controls.Add(this.hangTimeLabel, 2, 1);
		this.tableLayoutPanel.Controls.Add(this.hangTimeNumericUpDown, 3, 1);
		this.tableLayoutPanel.Dock = DockStyle.Fill;
		this.tableLayoutPanel.Location = new Point(0, 21);
		this.tableLayoutPanel.Name = StringResolver.ResolveString(1506437536);
		this.tableLayoutPanel.RowCount = 4;
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel.Size = new Size(354, 129);
		this.tableLayoutPanel.TabIndex = 4;
		this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
		// 
		// hangTimeLabel
		// 
		this.hangTimeLabel.Anchor = AnchorStyles.Right;
		this.hangTimeLabel.AutoSize = true;
		this.hangTimeLabel.Location = new Point(67, 27);
		this.hangTimeLabel.Name = StringResolver.ResolveString(1506411334);
		this.hangTimeLabel.Size = new Size(89, 12);
		this.hangTimeLabel.TabIndex = 0;
		this.hangTimeLabel.Text = StringResolver.ResolveString(1506411353);
		// 
		// hangTimeNumericUpDown
		// 
		this.hangTimeNumericUpDown.Arithmetic = true;
		this.hangTimeNumericUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0 });
		this.hangTimeNumericUpDown.Location = new Point(164, 23);
		this.hangTimeNumericUpDown.Margin = new Padding(5, 3, 3, 3);
		this.hangTimeNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
		this.hangTimeNumericUpDown.MaximumText = null;
		this.hangTimeNumericUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
		this.hangTimeNumericUpDown.MinimumText = null;
		this.hangTimeNumericUpDown.Name = StringResolver.ResolveString(1506411184);
		this.hangTimeNumericUpDown.Size = new Size(120, 21);
		this.hangTimeNumericUpDown.TabIndex = 60;
		this.hangTimeNumericUpDown.Value = new decimal(new int[] { 500, 0, 0, 0 });
		// 
		// HangTimeControl
		// 
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.Controls.Add(this.titleLabel);
		this.Name = StringResolver.ResolveString(1506411139);
		this.Size = new Size(354, 150);
		this.Validated += new EventHandler(this.HangTimeControl_Validated);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.hangTimeNumericUpDown)).EndInit();
		this.ResumeLayout(false);
	}

	#endregion コントロールの初期化
}
