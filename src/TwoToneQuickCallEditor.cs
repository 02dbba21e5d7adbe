/*
 * Edits the five quick-call slots of one two-tone record. Each slot pairs a signal-type combo box
 * with a call-index combo box, and the call-index lists are built from the parent form's document.
 * On Load the labels get their texts, the ten combo boxes are bound and the record's bytes are
 * shown; on Validated the selections are parsed back into the record, which is then upserted into
 * that document. The record lives in one field that both loading and saving use. The control must
 * already sit on a ConfigEditorForm when Load and Validated fire, because both cast ParentForm to
 * that type.
 */
using AppConfig.Model;
using BFDX_Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class TwoToneQuickCallEditor : UserControl
{
	private IContainer components;

	private TableLayoutPanel panelTableLayout;

	private Label lbToneSpecial;

	private Label lbToneWay;

	private Label lbKeyType;

	private ComboBox comboBoxToneNumF;

	private ComboBox comboBoxSpecialType;

	private Label lbSpecialToneB;

	private ComboBox comboBoxToneNumS;

	private ComboBox comboBoxSpecialS;

	private ComboBox comboBoxSpecialF;

	private ComboBox comboBoxToneNumT;

	private Label lbSpecialToneA;

	private ComboBox comboBoxSpecialD;

	private ComboBox comboBoxToneNumU;

	private Label lbSpecialToneC;

	private ComboBox comboBoxSpecialL;

	private ComboBox comboBoxToneNumP;

	private Label lbSpecialToneD;

	private Label lbPageTitle;

	private RadioDataHelper helper = new RadioDataHelper();

	private TwoToneManager twoToneManager = new TwoToneManager();

	/// <summary>
	/// The record being edited. LoadSelections replaces it, and SaveSelections writes its
	/// ucSignalType and ucCallIndex arrays in place at indices 0 to 4 before upserting it.
	/// </summary>
	private TWO_TONE_PROPERTY_T property;

	/// <summary>
	/// Only stores the record here. Nothing is bound or shown until the Load event runs, which
	/// InitializeComponent wires.
	/// </summary>
	public TwoToneQuickCallEditor(TWO_TONE_PROPERTY_T property)
	{
		this.property = property;
		InitializeComponent();
	}

	/// <summary>
	/// Order matters: the combo boxes need their data sources before LoadSelections can match
	/// stored values against their items.
	/// </summary>
	private void TwoToneQuickCallEditor_Load(object sender, EventArgs e)
	{
		this.ApplyUiText();
		this.BindSignalTypeCombos();
		LoadSelections(this.property);
	}

	private void ApplyUiText()
	{
		this.lbToneWay.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435381)];
		this.lbKeyType.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435328)];
		this.lbToneSpecial.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435339)];
		this.lbSpecialToneB.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435350)];
		this.lbSpecialToneA.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435425)];
		this.lbSpecialToneC.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435436)];
		this.lbSpecialToneD.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435447)];
	}

	/// <summary>
	/// Gives the five signal-type combo boxes their items, then hands on to the call-index combo
	/// boxes, so one call binds all ten.
	/// </summary>
	private void BindSignalTypeCombos()
	{
		this.comboBoxToneNumF.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxToneNumF.ValueMember = StringResolver.ResolveString(1506440822);
		// Each combo box gets the result of its own BuildAreaItems call. In WinForms, combo boxes
		// bound to one shared list object share a binding position, so their selections would move
		// together.
		this.comboBoxToneNumF.DataSource = helper.BuildAreaItems(CallDefinitions.AreaMode.Default);
		this.comboBoxToneNumS.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxToneNumS.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxToneNumS.DataSource = helper.BuildAreaItems(CallDefinitions.AreaMode.Default);
		this.comboBoxToneNumT.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxToneNumT.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxToneNumT.DataSource = helper.BuildAreaItems(CallDefinitions.AreaMode.Default);
		this.comboBoxToneNumU.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxToneNumU.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxToneNumU.DataSource = helper.BuildAreaItems(CallDefinitions.AreaMode.Default);
		this.comboBoxToneNumP.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxToneNumP.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxToneNumP.DataSource = helper.BuildAreaItems(CallDefinitions.AreaMode.Default);
		// Runs after the DataSource assignments, so each drop-down is sized with its items already
		// present.
		helper.FitDropDownWidth(this.comboBoxToneNumF);
		helper.FitDropDownWidth(this.comboBoxToneNumS);
		helper.FitDropDownWidth(this.comboBoxToneNumT);
		helper.FitDropDownWidth(this.comboBoxToneNumU);
		helper.FitDropDownWidth(this.comboBoxToneNumP);
		this.BindCallIndexCombos();
	}

	/// <summary>
	/// Rebuilds the five call-index lists from the current document, so calling it again refreshes
	/// them. It needs ParentForm to be a ConfigEditorForm; otherwise the cast throws.
	/// </summary>
	public void BindCallIndexCombos()
	{
		this.comboBoxSpecialType.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxSpecialS.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxSpecialF.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxSpecialD.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxSpecialL.DisplayMember = StringResolver.ResolveString(1506440810);
		this.comboBoxSpecialType.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxSpecialS.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxSpecialF.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxSpecialD.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxSpecialL.ValueMember = StringResolver.ResolveString(1506440822);
		this.comboBoxSpecialType.DataSource = twoToneManager.BuildContactList(((ConfigEditorForm)base.ParentForm).Document);
		this.comboBoxSpecialS.DataSource = twoToneManager.BuildContactList(((ConfigEditorForm)base.ParentForm).Document);
		this.comboBoxSpecialF.DataSource = twoToneManager.BuildContactList(((ConfigEditorForm)base.ParentForm).Document);
		this.comboBoxSpecialD.DataSource = twoToneManager.BuildContactList(((ConfigEditorForm)base.ParentForm).Document);
		this.comboBoxSpecialL.DataSource = twoToneManager.BuildContactList(((ConfigEditorForm)base.ParentForm).Document);
		helper.FitDropDownWidth(this.comboBoxSpecialType);
		helper.FitDropDownWidth(this.comboBoxSpecialS);
		helper.FitDropDownWidth(this.comboBoxSpecialF);
		helper.FitDropDownWidth(this.comboBoxSpecialD);
		helper.FitDropDownWidth(this.comboBoxSpecialL);
	}

	/// <summary>
	/// Shows a record. Both arrays must hold at least five entries, since indices 0 to 4 are read.
	/// </summary>
	public void LoadSelections(TWO_TONE_PROPERTY_T property)
	{
		this.property = property;
		// The title shows a one-based number, so ucId 0 is shown as 1.
		this.lbPageTitle.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506425708)] + StringResolver.ResolveString(1506437312) + (this.property.ucId + 1).ToString();
		// Each byte is turned into a string to match the string keys of the items. Setting the
		// signal type first raises comboBoxToneNum_SelectedValueChanged, which sets whether the
		// paired call-index box is enabled.
		this.comboBoxToneNumF.SelectedValue = this.property.tQuickCall.ucSignalType[0].ToString();
		this.comboBoxSpecialType.SelectedValue = this.property.tQuickCall.ucCallIndex[0].ToString();
		// When no item has the stored call index, SelectedValue stays null and the first item is
		// selected instead. The signal-type boxes get no such fallback.
		if (this.comboBoxSpecialType.SelectedValue == null)
		{
			this.comboBoxSpecialType.SelectedIndex = 0;
		}
		this.comboBoxToneNumS.SelectedValue = this.property.tQuickCall.ucSignalType[1].ToString();
		this.comboBoxSpecialS.SelectedValue = this.property.tQuickCall.ucCallIndex[1].ToString();
		if (this.comboBoxSpecialS.SelectedValue == null)
		{
			this.comboBoxSpecialS.SelectedIndex = 0;
		}
		this.comboBoxToneNumT.SelectedValue = this.property.tQuickCall.ucSignalType[2].ToString();
		this.comboBoxSpecialF.SelectedValue = this.property.tQuickCall.ucCallIndex[2].ToString();
		if (this.comboBoxSpecialF.SelectedValue == null)
		{
			this.comboBoxSpecialF.SelectedIndex = 0;
		}
		this.comboBoxToneNumU.SelectedValue = this.property.tQuickCall.ucSignalType[3].ToString();
		this.comboBoxSpecialD.SelectedValue = this.property.tQuickCall.ucCallIndex[3].ToString();
		if (this.comboBoxSpecialD.SelectedValue == null)
		{
			this.comboBoxSpecialD.SelectedIndex = 0;
		}
		this.comboBoxToneNumP.SelectedValue = this.property.tQuickCall.ucSignalType[4].ToString();
		this.comboBoxSpecialL.SelectedValue = this.property.tQuickCall.ucCallIndex[4].ToString();
		if (this.comboBoxSpecialL.SelectedValue == null)
		{
			this.comboBoxSpecialL.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Parses each selected key with Convert.ToInt16 and narrows it to a byte, so "255" is stored
	/// as 255.
	/// </summary>
	private void SaveSelections()
	{
		// When nothing is selected, the byte already stored is used instead. For example, a stored
		// 2 becomes "2" and is written back as 2, so the value stays the same.
		this.property.tQuickCall.ucSignalType[0] = (byte)Convert.ToInt16((this.comboBoxToneNumF.SelectedValue ?? this.property.tQuickCall.ucSignalType[0]).ToString());
		this.property.tQuickCall.ucCallIndex[0] = (byte)Convert.ToInt16(this.comboBoxSpecialType.SelectedValue.ToString());
		this.property.tQuickCall.ucSignalType[1] = (byte)Convert.ToInt16((this.comboBoxToneNumS.SelectedValue ?? this.property.tQuickCall.ucSignalType[1]).ToString());
		this.property.tQuickCall.ucCallIndex[1] = (byte)Convert.ToInt16(this.comboBoxSpecialS.SelectedValue.ToString());
		this.property.tQuickCall.ucSignalType[2] = (byte)Convert.ToInt16((this.comboBoxToneNumT.SelectedValue ?? this.property.tQuickCall.ucSignalType[2]).ToString());
		this.property.tQuickCall.ucCallIndex[2] = (byte)Convert.ToInt16(this.comboBoxSpecialF.SelectedValue.ToString());
		this.property.tQuickCall.ucSignalType[3] = (byte)Convert.ToInt16((this.comboBoxToneNumU.SelectedValue ?? this.property.tQuickCall.ucSignalType[3]).ToString());
		this.property.tQuickCall.ucCallIndex[3] = (byte)Convert.ToInt16(this.comboBoxSpecialD.SelectedValue.ToString());
		this.property.tQuickCall.ucSignalType[4] = (byte)Convert.ToInt16((this.comboBoxToneNumP.SelectedValue ?? this.property.tQuickCall.ucSignalType[4]).ToString());
		this.property.tQuickCall.ucCallIndex[4] = (byte)Convert.ToInt16(this.comboBoxSpecialL.SelectedValue.ToString());
		// Writes the updated record into the document held by the parent ConfigEditorForm.
		this.twoToneManager.UpsertProperty(this.property, ((ConfigEditorForm)base.ParentForm).Document);
	}

	/// <summary>
	/// Validated fires after focus leaves the control and validation succeeds, so edits are saved
	/// when the user moves away.
	/// </summary>
	private void TwoToneQuickCallEditor_Validated(object sender, EventArgs e)
	{
		this.SaveSelections();
	}

	/// <summary>
	/// Clicking empty space in the table asks the panel to take the focus from whichever combo box
	/// has it.
	/// </summary>
	private void panelTableLayout_Click(object sender, EventArgs e)
	{
		this.panelTableLayout.Select();
	}

	/// <summary>
	/// Shared by the five signal-type combo boxes, and it fires on user changes, data binding and
	/// LoadSelections alike. When the selected item is not a ListItem, nothing changes.
	/// </summary>
	private void comboBoxToneNum_SelectedValueChanged(object sender, EventArgs e)
	{
		ListItem selectedListItem = null;
		ComboBox downListBox = (ComboBox)sender;
		if ((selectedListItem = downListBox.SelectedItem as ListItem) != null)
		{
			if (downListBox == this.comboBoxToneNumF)
			{
				// A signal-type key of "255" disables the paired call-index box, and any other key
				// enables it. The pairs are F with SpecialType, S with SpecialS, T with SpecialF,
				// U with SpecialD, and P with SpecialL.
				this.comboBoxSpecialType.Enabled = ((selectedListItem.Key != byte.MaxValue.ToString()) ? true : false);
				return;
			}
			if (downListBox == this.comboBoxToneNumS)
			{
				this.comboBoxSpecialS.Enabled = ((selectedListItem.Key != byte.MaxValue.ToString()) ? true : false);
				return;
			}
			if (downListBox == this.comboBoxToneNumT)
			{
				this.comboBoxSpecialF.Enabled = ((selectedListItem.Key != byte.MaxValue.ToString()) ? true : false);
				return;
			}
			if (downListBox == this.comboBoxToneNumU)
			{
				this.comboBoxSpecialD.Enabled = ((selectedListItem.Key != byte.MaxValue.ToString()) ? true : false);
				return;
			}
			if (downListBox == this.comboBoxToneNumP)
			{
				this.comboBoxSpecialL.Enabled = ((selectedListItem.Key != byte.MaxValue.ToString()) ? true : false);
			}
		}
	}

	/// <summary>
	/// Disposes the components container when it exists, then lets the base class dispose the child
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds a five-column table in which two 50% outer columns centre the 100, 150 and 150 pixel
	/// columns. Row 0 holds the title across all columns, row 2 holds the column headers, and rows
	/// 3 to 7 hold the five slots as label, signal type and call index. The Load and Validated
	/// handlers are wired at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.panelTableLayout = new TableLayoutPanel();
		this.lbPageTitle = new Label();
		this.lbToneSpecial = new Label();
		this.lbToneWay = new Label();
		this.lbKeyType = new Label();
		this.comboBoxToneNumF = new ComboBox();
		this.comboBoxSpecialType = new ComboBox();
		this.lbSpecialToneB = new Label();
		this.comboBoxToneNumS = new ComboBox();
		this.comboBoxSpecialS = new ComboBox();
		this.comboBoxSpecialF = new ComboBox();
		this.comboBoxToneNumT = new ComboBox();
		this.lbSpecialToneA = new Label();
		this.comboBoxSpecialD = new ComboBox();
		this.comboBoxToneNumU = new ComboBox();
		this.lbSpecialToneC = new Label();
		this.comboBoxSpecialL = new ComboBox();
		this.comboBoxToneNumP = new ComboBox();
		this.lbSpecialToneD = new Label();
		this.panelTableLayout.SuspendLayout();
		base.SuspendLayout();
		this.panelTableLayout.ColumnCount = 5;
		this.panelTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.panelTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
		this.panelTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
		this.panelTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
		this.panelTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.panelTableLayout.Controls.Add(this.lbPageTitle, 0, 0);
		this.panelTableLayout.Controls.Add(this.lbToneSpecial, 1, 3);
		this.panelTableLayout.Controls.Add(this.lbToneWay, 2, 2);
		this.panelTableLayout.Controls.Add(this.lbKeyType, 3, 2);
		this.panelTableLayout.Controls.Add(this.comboBoxToneNumF, 2, 3);
		this.panelTableLayout.Controls.Add(this.comboBoxSpecialType, 3, 3);
		this.panelTableLayout.Controls.Add(this.lbSpecialToneB, 1, 4);
		this.panelTableLayout.Controls.Add(this.comboBoxToneNumS, 2, 4);
		this.panelTableLayout.Controls.Add(this.comboBoxSpecialS, 3, 4);
		this.panelTableLayout.Controls.Add(this.comboBoxSpecialF, 3, 5);
		this.panelTableLayout.Controls.Add(this.comboBoxToneNumT, 2, 5);
		this.panelTableLayout.Controls.Add(this.lbSpecialToneA, 1, 5);
		this.panelTableLayout.Controls.Add(this.comboBoxSpecialD, 3, 6);
		this.panelTableLayout.Controls.Add(this.comboBoxToneNumU, 2, 6);
		this.panelTableLayout.Controls.Add(this.lbSpecialToneC, 1, 6);
		this.panelTableLayout.Controls.Add(this.comboBoxSpecialL, 3, 7);
		this.panelTableLayout.Controls.Add(this.comboBoxToneNumP, 2, 7);
		this.panelTableLayout.Controls.Add(this.lbSpecialToneD, 1, 7);
		this.panelTableLayout.Dock = DockStyle.Fill;
		this.panelTableLayout.Location = new System.Drawing.Point(0, 0);
		this.panelTableLayout.Name = "panelTableLayout";
		this.panelTableLayout.RowCount = 10;
		this.panelTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		this.panelTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.panelTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.panelTableLayout.RowStyles.Add(new RowStyle());
		this.panelTableLayout.RowStyles.Add(new RowStyle());
		this.panelTableLayout.RowStyles.Add(new RowStyle());
		this.panelTableLayout.RowStyles.Add(new RowStyle());
		this.panelTableLayout.RowStyles.Add(new RowStyle());
		this.panelTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.panelTableLayout.RowStyles.Add(new RowStyle());
		this.panelTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.panelTableLayout.Size = new System.Drawing.Size(537, 315);
		this.panelTableLayout.TabIndex = 0;
		this.panelTableLayout.Click += panelTableLayout_Click;
		this.lbPageTitle.AutoSize = true;
		this.lbPageTitle.BackColor = System.Drawing.Color.LightSkyBlue;
		this.panelTableLayout.SetColumnSpan(this.lbPageTitle, 5);
		this.lbPageTitle.Dock = DockStyle.Fill;
		this.lbPageTitle.Font = new System.Drawing.Font("黑体", 15.75f, System.Drawing.FontStyle.Bold);
		this.lbPageTitle.Location = new System.Drawing.Point(0, 0);
		this.lbPageTitle.Margin = new System.Windows.Forms.Padding(0);
		this.lbPageTitle.Name = "lbPageTitle";
		this.lbPageTitle.Size = new System.Drawing.Size(537, 25);
		this.lbPageTitle.TabIndex = 58;
		this.lbPageTitle.Text = "TitleDoubleWordLabel";
		this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lbToneSpecial.Anchor = AnchorStyles.Right;
		this.lbToneSpecial.AutoSize = true;
		this.lbToneSpecial.Location = new System.Drawing.Point(94, 72);
		this.lbToneSpecial.Name = "lbToneSpecial";
		this.lbToneSpecial.Size = new System.Drawing.Size(71, 12);
		this.lbToneSpecial.TabIndex = 0;
		this.lbToneSpecial.Text = "专用音方式";
		this.lbToneWay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.lbToneWay.AutoSize = true;
		this.lbToneWay.BackColor = System.Drawing.SystemColors.Control;
		this.lbToneWay.Location = new System.Drawing.Point(216, 45);
		this.lbToneWay.Margin = new System.Windows.Forms.Padding(0);
		this.lbToneWay.Name = "lbToneWay";
		this.lbToneWay.Size = new System.Drawing.Size(53, 20);
		this.lbToneWay.TabIndex = 1;
		this.lbToneWay.Text = "选择方式";
		this.lbToneWay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lbKeyType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.lbKeyType.AutoSize = true;
		this.lbKeyType.BackColor = System.Drawing.SystemColors.Control;
		this.lbKeyType.Location = new System.Drawing.Point(366, 45);
		this.lbKeyType.Margin = new System.Windows.Forms.Padding(0);
		this.lbKeyType.Name = "lbKeyType";
		this.lbKeyType.Size = new System.Drawing.Size(53, 20);
		this.lbKeyType.TabIndex = 2;
		this.lbKeyType.Text = "快捷键";
		this.lbKeyType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.comboBoxToneNumF.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxToneNumF.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxToneNumF.DropDownWidth = 180;
		this.comboBoxToneNumF.FormattingEnabled = true;
		this.comboBoxToneNumF.Location = new System.Drawing.Point(182, 68);
		this.comboBoxToneNumF.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxToneNumF.Name = "comboBoxToneNumF";
		this.comboBoxToneNumF.Size = new System.Drawing.Size(121, 20);
		this.comboBoxToneNumF.TabIndex = 3;
		this.comboBoxToneNumF.SelectedValueChanged += comboBoxToneNum_SelectedValueChanged;
		this.comboBoxSpecialType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxSpecialType.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxSpecialType.DropDownWidth = 200;
		this.comboBoxSpecialType.FormattingEnabled = true;
		this.comboBoxSpecialType.Location = new System.Drawing.Point(332, 68);
		this.comboBoxSpecialType.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxSpecialType.Name = "comboBoxSpecialType";
		this.comboBoxSpecialType.Size = new System.Drawing.Size(121, 20);
		this.comboBoxSpecialType.TabIndex = 4;
		this.lbSpecialToneB.Anchor = AnchorStyles.Right;
		this.lbSpecialToneB.AutoSize = true;
		this.lbSpecialToneB.Location = new System.Drawing.Point(94, 98);
		this.lbSpecialToneB.Name = "lbSpecialToneB";
		this.lbSpecialToneB.Size = new System.Drawing.Size(71, 12);
		this.lbSpecialToneB.TabIndex = 5;
		this.lbSpecialToneB.Text = "专用音B方式";
		this.comboBoxToneNumS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxToneNumS.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxToneNumS.DropDownWidth = 180;
		this.comboBoxToneNumS.FormattingEnabled = true;
		this.comboBoxToneNumS.Location = new System.Drawing.Point(182, 94);
		this.comboBoxToneNumS.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxToneNumS.Name = "comboBoxToneNumS";
		this.comboBoxToneNumS.Size = new System.Drawing.Size(121, 20);
		this.comboBoxToneNumS.TabIndex = 6;
		this.comboBoxToneNumS.SelectedValueChanged += comboBoxToneNum_SelectedValueChanged;
		this.comboBoxSpecialS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxSpecialS.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxSpecialS.DropDownWidth = 200;
		this.comboBoxSpecialS.FormattingEnabled = true;
		this.comboBoxSpecialS.Location = new System.Drawing.Point(332, 94);
		this.comboBoxSpecialS.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxSpecialS.Name = "comboBoxSpecialS";
		this.comboBoxSpecialS.Size = new System.Drawing.Size(121, 20);
		this.comboBoxSpecialS.TabIndex = 7;
		this.comboBoxSpecialF.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxSpecialF.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxSpecialF.DropDownWidth = 200;
		this.comboBoxSpecialF.FormattingEnabled = true;
		this.comboBoxSpecialF.Location = new System.Drawing.Point(332, 120);
		this.comboBoxSpecialF.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxSpecialF.Name = "comboBoxSpecialF";
		this.comboBoxSpecialF.Size = new System.Drawing.Size(121, 20);
		this.comboBoxSpecialF.TabIndex = 10;
		this.comboBoxToneNumT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxToneNumT.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxToneNumT.DropDownWidth = 180;
		this.comboBoxToneNumT.FormattingEnabled = true;
		this.comboBoxToneNumT.Location = new System.Drawing.Point(182, 120);
		this.comboBoxToneNumT.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxToneNumT.Name = "comboBoxToneNumT";
		this.comboBoxToneNumT.Size = new System.Drawing.Size(121, 20);
		this.comboBoxToneNumT.TabIndex = 9;
		this.comboBoxToneNumT.SelectedValueChanged += comboBoxToneNum_SelectedValueChanged;
		this.lbSpecialToneA.Anchor = AnchorStyles.Right;
		this.lbSpecialToneA.AutoSize = true;
		this.lbSpecialToneA.Location = new System.Drawing.Point(94, 124);
		this.lbSpecialToneA.Name = "lbSpecialToneA";
		this.lbSpecialToneA.Size = new System.Drawing.Size(71, 12);
		this.lbSpecialToneA.TabIndex = 8;
		this.lbSpecialToneA.Text = "专用音A方式";
		this.comboBoxSpecialD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxSpecialD.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxSpecialD.DropDownWidth = 200;
		this.comboBoxSpecialD.FormattingEnabled = true;
		this.comboBoxSpecialD.Location = new System.Drawing.Point(332, 146);
		this.comboBoxSpecialD.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxSpecialD.Name = "comboBoxSpecialD";
		this.comboBoxSpecialD.Size = new System.Drawing.Size(121, 20);
		this.comboBoxSpecialD.TabIndex = 13;
		this.comboBoxToneNumU.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxToneNumU.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxToneNumU.DropDownWidth = 180;
		this.comboBoxToneNumU.FormattingEnabled = true;
		this.comboBoxToneNumU.Location = new System.Drawing.Point(182, 146);
		this.comboBoxToneNumU.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxToneNumU.Name = "comboBoxToneNumU";
		this.comboBoxToneNumU.Size = new System.Drawing.Size(121, 20);
		this.comboBoxToneNumU.TabIndex = 12;
		this.comboBoxToneNumU.SelectedValueChanged += comboBoxToneNum_SelectedValueChanged;
		this.lbSpecialToneC.Anchor = AnchorStyles.Right;
		this.lbSpecialToneC.AutoSize = true;
		this.lbSpecialToneC.Location = new System.Drawing.Point(94, 150);
		this.lbSpecialToneC.Name = "lbSpecialToneC";
		this.lbSpecialToneC.Size = new System.Drawing.Size(71, 12);
		this.lbSpecialToneC.TabIndex = 11;
		this.lbSpecialToneC.Text = "专用音C方式";
		this.comboBoxSpecialL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxSpecialL.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxSpecialL.DropDownWidth = 200;
		this.comboBoxSpecialL.FormattingEnabled = true;
		this.comboBoxSpecialL.Location = new System.Drawing.Point(332, 172);
		this.comboBoxSpecialL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxSpecialL.Name = "comboBoxSpecialL";
		this.comboBoxSpecialL.Size = new System.Drawing.Size(121, 20);
		this.comboBoxSpecialL.TabIndex = 16;
		this.comboBoxToneNumP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		this.comboBoxToneNumP.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBoxToneNumP.DropDownWidth = 180;
		this.comboBoxToneNumP.FormattingEnabled = true;
		this.comboBoxToneNumP.Location = new System.Drawing.Point(182, 172);
		this.comboBoxToneNumP.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.comboBoxToneNumP.Name = "comboBoxToneNumP";
		this.comboBoxToneNumP.Size = new System.Drawing.Size(121, 20);
		this.comboBoxToneNumP.TabIndex = 15;
		this.comboBoxToneNumP.SelectedValueChanged += comboBoxToneNum_SelectedValueChanged;
		this.lbSpecialToneD.Anchor = AnchorStyles.Right;
		this.lbSpecialToneD.AutoSize = true;
		this.lbSpecialToneD.Location = new System.Drawing.Point(94, 176);
		this.lbSpecialToneD.Name = "lbSpecialToneD";
		this.lbSpecialToneD.Size = new System.Drawing.Size(71, 12);
		this.lbSpecialToneD.TabIndex = 14;
		this.lbSpecialToneD.Text = "专用音D方式";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.panelTableLayout);
		base.Name = "TwoToneSettingForm";
		base.Size = new System.Drawing.Size(537, 315);
		base.Load += TwoToneQuickCallEditor_Load;
		base.Validated += TwoToneQuickCallEditor_Validated;
		this.panelTableLayout.ResumeLayout(false);
		this.panelTableLayout.PerformLayout();
		base.ResumeLayout(false);
	}
}
