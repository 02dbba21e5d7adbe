/*
 * Edits one DTMF system record in a WinForms panel. On Load it sets localized label texts, fills
 * the choice lists and then shows the record. That order matters because selections are made by
 * matching items that must already be in the lists. When the control is validated, the edited
 * fields are written back into the record and passed to DtmfSystemHelper.SaveSystem together with
 * the Document of the parent ConfigEditorForm. Rate and timings are shown as strings and parsed
 * back into numbers on save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX.Windows.Forms;

public sealed class DtmfSettingsControl : UserControl
{
	/// <summary>
	/// The record is stored here, but nothing is shown until the Load event fires.
	/// </summary>
	public DtmfSettingsControl(DTMF_SYS_T config)
	{
		this.dtmfSystem = config;
		this.InitializeComponent();
	}

	private void OnControlLoad(object sender, EventArgs e)
	{
		this.ApplyTexts();
		this.InitComboBoxes();
		this.LoadSettings(this.dtmfSystem);
	}

	private void ApplyTexts()
	{
		this.speedLabel.Text = RadioDataHelper.ButtonLabels["M_K_DTMF_SPEED"];
		this.skinLabel.Text = RadioDataHelper.ButtonLabels["M_K_DTMF_SKIN"];
		this.firstDigitTimeLabel.Text = RadioDataHelper.ButtonLabels["M_K_DTMF_FIRSTDIGITTIME"];
		this.firstDigitDelayLabel.Text = RadioDataHelper.ButtonLabels["M_K_DTMF_FIRSTDIGITDELAYTIME"];
		this.starCrossTimeLabel.Text = RadioDataHelper.ButtonLabels["M_K_DTMF_STARANDCROSSDIGITTIME"];
	}

	private void InitComboBoxes()
	{
		this.skinComboBox.DisplayMember = "disp";
		this.skinComboBox.ValueMember = "value";
		// Items come from DtmfSystemHelper and are bound through their disp and value members, so
		// SelectedValue later matches on the value string.
		this.skinComboBox.DataSource = this.systemHelper.GetItems();
		this.dataHelper.FitDropDownWidth(this.skinComboBox);
		this.firstDigitTimeComboBox.Items.Clear();
		// The offered times are fixed, so a stored time other than 10, 32, 64 or 128 has no item
		// to select.
		this.firstDigitTimeComboBox.Items.AddRange(new object[]
		{
			"10",
			"32",
			"64",
			"128"
		});
		this.starCrossTimeComboBox.Items.Clear();
		this.starCrossTimeComboBox.Items.AddRange(new object[]
		{
			"10",
			"32",
			"64",
			"128"
		});
	}

	/// <summary>
	/// Public so a caller can switch the control to another record after loading; it replaces the
	/// edited record before filling the fields.
	/// </summary>
	public void LoadSettings(DTMF_SYS_T config)
	{
		this.dtmfSystem = config;
		// The title number is one-based, so ucId 0 shows as 1.
		this.titleLabel.Text = RadioDataHelper.ButtonLabels["CLDbg_K_DtmfName"] + StringResolver.ResolveString(1506437312) + (this.dtmfSystem.ucId + 1).ToString();
		this.speedComboBox.SelectedItem = this.dtmfSystem.ucRate.ToString();
		// The group code is stored as one byte and shown as its character; for example, byte 65
		// selects the item whose value is "A". SaveSettings reverses this by taking the first byte
		// of EncodeAsciiName.
		this.skinComboBox.SelectedValue = Convert.ToChar(this.dtmfSystem.ucGroupCode).ToString();
		this.firstDigitTimeComboBox.SelectedItem = this.dtmfSystem.usFirstDigitTime.ToString();
		this.firstDigitDelayUpDown.Value = (decimal)this.dtmfSystem.usFirstDigitDelayTime;
		this.starCrossTimeComboBox.SelectedItem = this.dtmfSystem.usStarAndCrossDigitTime.ToString();
	}

	private void SaveSettings()
	{
		// Empty selections are skipped, so the value already in the record stays.
		if (this.speedComboBox.SelectedItem != null)
			this.dtmfSystem.ucRate = (byte)int.Parse(this.speedComboBox.SelectedItem.ToString());
		this.dtmfSystem.ucGroupCode = this.dataHelper.EncodeAsciiName(this.skinComboBox.SelectedValue.ToString(), 1)[0];
		if (this.firstDigitTimeComboBox.SelectedItem != null)
			this.dtmfSystem.usFirstDigitTime = ushort.Parse(this.firstDigitTimeComboBox.SelectedItem.ToString());
		this.dtmfSystem.usFirstDigitDelayTime = (ushort)this.firstDigitDelayUpDown.Value;
		if (this.starCrossTimeComboBox.SelectedItem != null)
			this.dtmfSystem.usStarAndCrossDigitTime = ushort.Parse(this.starCrossTimeComboBox.SelectedItem.ToString());
		// Requires the control to be hosted on a ConfigEditorForm, whose Document receives the
		// saved record.
		this.systemHelper.SaveSystem(this.dtmfSystem, ((ConfigEditorForm)this.ParentForm).Document);
	}

	private void OnControlValidated(object sender, EventArgs e)
	{
		this.SaveSettings();
	}

	private void OnContentHolderClick(object sender, EventArgs e)
	{
		// Clicking empty panel space moves focus to the panel, away from whichever editor field
		// had it.
		this.contentHolder.Select();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a four-column table with fixed margins at both sides, labels in column 1 and
	/// editors in column 2, and the title spanning row 0. The first-digit time and delay controls
	/// are created hidden. The delay box accepts 100 to 1000 in steps of 50.
	/// </summary>
	private void InitializeComponent()
	{
		this.contentHolder = new TableLayoutPanel();
		this.speedLabel = new Label();
		this.speedComboBox = new ComboBox();
		this.skinLabel = new Label();
		this.skinComboBox = new ComboBox();
		this.firstDigitTimeLabel = new Label();
		this.firstDigitTimeComboBox = new ComboBox();
		this.firstDigitDelayLabel = new Label();
		this.firstDigitDelayUpDown = new ExNumericUpDown();
		this.starCrossTimeLabel = new Label();
		this.starCrossTimeComboBox = new ComboBox();
		this.titleLabel = new Label();
		this.contentHolder.SuspendLayout();
		((ISupportInitialize)this.firstDigitDelayUpDown).BeginInit();
		base.SuspendLayout();
		this.contentHolder.ColumnCount = 4;
		this.contentHolder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.contentHolder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.contentHolder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.contentHolder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21f));
		this.contentHolder.Controls.Add(this.speedLabel, 1, 2);
		this.contentHolder.Controls.Add(this.speedComboBox, 2, 2);
		this.contentHolder.Controls.Add(this.skinLabel, 1, 3);
		this.contentHolder.Controls.Add(this.skinComboBox, 2, 3);
		this.contentHolder.Controls.Add(this.firstDigitTimeLabel, 1, 4);
		this.contentHolder.Controls.Add(this.firstDigitTimeComboBox, 2, 4);
		this.contentHolder.Controls.Add(this.firstDigitDelayLabel, 1, 5);
		this.contentHolder.Controls.Add(this.firstDigitDelayUpDown, 2, 5);
		this.contentHolder.Controls.Add(this.starCrossTimeLabel, 1, 6);
		this.contentHolder.Controls.Add(this.starCrossTimeComboBox, 2, 6);
		this.contentHolder.Controls.Add(this.titleLabel, 0, 0);
		this.contentHolder.Dock = DockStyle.Fill;
		this.contentHolder.Location = new global::System.Drawing.Point(0, 0);
		this.contentHolder.Name = "contentHolder";
		this.contentHolder.RowCount = 10;
		this.contentHolder.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		this.contentHolder.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.contentHolder.RowStyles.Add(new RowStyle());
		this.contentHolder.RowStyles.Add(new RowStyle());
		this.contentHolder.RowStyles.Add(new RowStyle());
		this.contentHolder.RowStyles.Add(new RowStyle());
		this.contentHolder.RowStyles.Add(new RowStyle());
		this.contentHolder.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.contentHolder.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.contentHolder.RowStyles.Add(new RowStyle());
		this.contentHolder.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.contentHolder.Size = new global::System.Drawing.Size(481, 586);
		this.contentHolder.TabIndex = 0;
		this.contentHolder.Click += this.OnContentHolderClick;
		this.speedLabel.Anchor = AnchorStyles.Right;
		this.speedLabel.AutoSize = true;
		this.speedLabel.Location = new global::System.Drawing.Point(118, 52);
		this.speedLabel.Name = "DTMFDbg_L_DTMF_SPEED";
		this.speedLabel.Size = new global::System.Drawing.Size(119, 12);
		this.speedLabel.TabIndex = 0;
		this.speedLabel.Text = "DTMF 位速率(bit/s)";
		this.speedComboBox.Anchor = AnchorStyles.Left;
		this.speedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.speedComboBox.FormattingEnabled = true;
		this.speedComboBox.Items.AddRange(new object[]
		{
			"5",
			"10",
			"20"
		});
		this.speedComboBox.Location = new global::System.Drawing.Point(245, 48);
		this.speedComboBox.Margin = new Padding(5, 3, 0, 3);
		this.speedComboBox.Name = "DTMFDbg_L_DTMF_SPEED_VALUE";
		this.speedComboBox.Size = new global::System.Drawing.Size(121, 20);
		this.speedComboBox.TabIndex = 1;
		this.skinLabel.Anchor = AnchorStyles.Right;
		this.skinLabel.AutoSize = true;
		this.skinLabel.Location = new global::System.Drawing.Point(184, 78);
		this.skinLabel.Name = "DTMFDbg_L_DTMF_SKIN";
		this.skinLabel.Size = new global::System.Drawing.Size(53, 12);
		this.skinLabel.TabIndex = 2;
		this.skinLabel.Text = "DTMF音色";
		this.skinComboBox.Anchor = AnchorStyles.Left;
		this.skinComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.skinComboBox.FormattingEnabled = true;
		this.skinComboBox.Location = new global::System.Drawing.Point(245, 74);
		this.skinComboBox.Margin = new Padding(5, 3, 0, 3);
		this.skinComboBox.Name = "DTMFDbg_L_DTMF_SKIN_VALUE";
		this.skinComboBox.Size = new global::System.Drawing.Size(121, 20);
		this.skinComboBox.TabIndex = 3;
		this.firstDigitTimeLabel.Anchor = AnchorStyles.Right;
		this.firstDigitTimeLabel.AutoSize = true;
		this.firstDigitTimeLabel.Location = new global::System.Drawing.Point(100, 104);
		this.firstDigitTimeLabel.Name = "DTMFDbg_L_DTMF_FIRSTDIGITTIME";
		this.firstDigitTimeLabel.Size = new global::System.Drawing.Size(137, 12);
		this.firstDigitTimeLabel.TabIndex = 4;
		this.firstDigitTimeLabel.Text = "第1位笔划时间(ms)";
		this.firstDigitTimeLabel.Visible = false;
		this.firstDigitTimeComboBox.Anchor = AnchorStyles.Left;
		this.firstDigitTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.firstDigitTimeComboBox.FormattingEnabled = true;
		this.firstDigitTimeComboBox.Location = new global::System.Drawing.Point(245, 100);
		this.firstDigitTimeComboBox.Margin = new Padding(5, 3, 0, 3);
		this.firstDigitTimeComboBox.Name = "DTMFDbg_L_DTMF_FIRSTDIGITTIME_VALUE";
		this.firstDigitTimeComboBox.Size = new global::System.Drawing.Size(121, 20);
		this.firstDigitTimeComboBox.TabIndex = 5;
		this.firstDigitTimeComboBox.Visible = false;
		this.firstDigitDelayLabel.Anchor = AnchorStyles.Right;
		this.firstDigitDelayLabel.AutoSize = true;
		this.firstDigitDelayLabel.Location = new global::System.Drawing.Point(100, 130);
		this.firstDigitDelayLabel.Name = "DTMFDbg_L_DTMF_FIRSTDIGITDELAYTIME";
		this.firstDigitDelayLabel.Size = new global::System.Drawing.Size(137, 12);
		this.firstDigitDelayLabel.TabIndex = 6;
		this.firstDigitDelayLabel.Text = "第1位延时时间(ms)";
		this.firstDigitDelayLabel.Visible = false;
		this.firstDigitDelayUpDown.Anchor = AnchorStyles.Left;
		this.firstDigitDelayUpDown.Arithmetic = true;
		this.firstDigitDelayUpDown.Increment = new decimal(new int[]
		{
			50,
			0,
			0,
			0
		});
		this.firstDigitDelayUpDown.Location = new global::System.Drawing.Point(245, 126);
		this.firstDigitDelayUpDown.Margin = new Padding(5, 3, 0, 3);
		this.firstDigitDelayUpDown.Maximum = new decimal(new int[]
		{
			1000,
			0,
			0,
			0
		});
		this.firstDigitDelayUpDown.MaximumText = null;
		this.firstDigitDelayUpDown.Minimum = new decimal(new int[]
		{
			100,
			0,
			0,
			0
		});
		this.firstDigitDelayUpDown.MinimumText = null;
		this.firstDigitDelayUpDown.Name = "DTMFDbg_L_DTMF_FIRSTDIGITDELAYTIME_VALUE";
		this.firstDigitDelayUpDown.Size = new global::System.Drawing.Size(120, 21);
		this.firstDigitDelayUpDown.TabIndex = 7;
		this.firstDigitDelayUpDown.Value = new decimal(new int[]
		{
			100,
			0,
			0,
			0
		});
		this.firstDigitDelayUpDown.Visible = false;
		this.starCrossTimeLabel.Anchor = AnchorStyles.Right;
		this.starCrossTimeLabel.AutoSize = true;
		this.starCrossTimeLabel.Location = new global::System.Drawing.Point(124, 157);
		this.starCrossTimeLabel.Name = "DTMFDbg_L_DTMF_STARANDCROSSDIGITTIME";
		this.starCrossTimeLabel.Size = new global::System.Drawing.Size(113, 12);
		this.starCrossTimeLabel.TabIndex = 8;
		this.starCrossTimeLabel.Text = "*,#位笔划时间(ms)";
		this.starCrossTimeComboBox.Anchor = AnchorStyles.Left;
		this.starCrossTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.starCrossTimeComboBox.FormattingEnabled = true;
		this.starCrossTimeComboBox.Location = new global::System.Drawing.Point(245, 153);
		this.starCrossTimeComboBox.Margin = new Padding(5, 3, 0, 3);
		this.starCrossTimeComboBox.Name = "DTMFDbg_L_DTMF_STARANDCROSSDIGITTIME_VALUE";
		this.starCrossTimeComboBox.Size = new global::System.Drawing.Size(121, 20);
		this.starCrossTimeComboBox.TabIndex = 9;
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = global::System.Drawing.Color.LightSkyBlue;
		this.contentHolder.SetColumnSpan(this.titleLabel, 4);
		this.titleLabel.Dock = DockStyle.Fill;
		this.titleLabel.Font = new global::System.Drawing.Font("宋体", 15.75f, global::System.Drawing.FontStyle.Bold);
		this.titleLabel.Location = new global::System.Drawing.Point(0, 0);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = "DTMFDbg_L_DTMF_NAME";
		this.titleLabel.Size = new global::System.Drawing.Size(481, 25);
		this.titleLabel.TabIndex = 10;
		this.titleLabel.Text = "系统DTMF编码";
		this.titleLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.contentHolder);
		base.Name = "SysDtmfSet";
		base.Size = new global::System.Drawing.Size(481, 586);
		base.Load += this.OnControlLoad;
		base.Validated += this.OnControlValidated;
		this.contentHolder.ResumeLayout(false);
		this.contentHolder.PerformLayout();
		((ISupportInitialize)this.firstDigitDelayUpDown).EndInit();
		base.ResumeLayout(false);
	}

	private IContainer components;

	private TableLayoutPanel contentHolder;

	private Label speedLabel;

	private ComboBox speedComboBox;

	private Label skinLabel;

	private ComboBox skinComboBox;

	private Label firstDigitTimeLabel;

	private ComboBox firstDigitTimeComboBox;

	private Label firstDigitDelayLabel;

	private ExNumericUpDown firstDigitDelayUpDown;

	private Label starCrossTimeLabel;

	private ComboBox starCrossTimeComboBox;

	private RadioDataHelper dataHelper = new RadioDataHelper();

	private DtmfSystemHelper systemHelper = new DtmfSystemHelper();

	/// <summary>
	/// Holds the record being edited; LoadSettings replaces it and SaveSettings changes it before
	/// saving.
	/// </summary>
	private DTMF_SYS_T dtmfSystem = default(DTMF_SYS_T);

	private Label titleLabel;
}
