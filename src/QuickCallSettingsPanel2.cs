/*
 * Edits one user record of a configuration: online mode and online/offline message ids, five
 * quick-call rows each holding a signal type and a call index, and a set of decode flags. The
 * constructor only stores the PROPERTY_T and builds the controls. On Load, the labels take their
 * text from RadioDataHelper.ButtonLabels, the combos get their data sources, and ShowProperty
 * copies the record into the controls. When the control is validated, ReadFromUi copies every
 * control back into the record and hands it, with the parent ConfigEditorForm's Document, to
 * ConfigDataProvider.SaveProperty. Combo values are string keys, so byte fields go in through
 * ToString and come back through int.Parse.
 */
using System;
using System.Windows.Forms;
using BFDX.IO;
using BFDX_Common;
using BFDX.Windows.Forms;
using BFDX.Common;
using System.Collections.Generic;
using AppConfig.Model;
using System.Drawing;
using System.ComponentModel;

public sealed class QuickCallSettingsPanel2 : UserControl
{

	private IContainer components;
	private TableLayoutPanel bodyTableLayoutPanel;
	private Label usrTitleLabel;
	private Label onlineModeLabel;
	private ComboBox onlineModeCombo;
	private Label onlineMsgLabel;
	private ComboBox onlineMsgCombo;
	private Label offlineMsgLabel;
	private ComboBox offlineMsgCombo;
	private Label quickTypeCallLabel;
	private Label signalTypeLabel;
	private Label callIndexLabel;
	private Label oneLabel;
	private Label twoLabel;
	private Label threeLabel;
	private Label fourLabel;
	private Label fiveLabel;
	private ComboBox oneTypeCombo;
	private ComboBox oneIndexCombo;
	private ComboBox twoTypeCombo;
	private ComboBox twoIndexCombo;
	private ComboBox threeTypeCombo;
	private ComboBox threeIndexCombo;
	private ComboBox fiveTypeCombo;
	private ComboBox fiveIndexCombo;
	private ComboBox fourTypeCombo;
	private ComboBox fourIndexCombo;
	private Label decodeTypeLabel;
	private Label currentLabel;
	/// <summary>
	/// Holds the decode flags: ShowProperty loads tDecodeProterty[0] and [1] into it, and
	/// ReadFromUi replaces tDecodeProterty with its GetFlags result.
	/// </summary>
	private FlagGridControl currentOverlapPanel;

    RadioDataHelper dataHelper = new RadioDataHelper();
    ConfigDataProvider dataProvider = new ConfigDataProvider();
    private PROPERTY_T property = new PROPERTY_T();/// <summary>取出参数</summary>

	/// <summary>
	/// Binding waits for Panel_Load because the lists come from ParentForm, which stays null until
	/// the control sits on a form; a null ParentForm would make the Document access throw
	/// NullReferenceException.
	/// </summary>
	public QuickCallSettingsPanel2(PROPERTY_T pro)
	{
        property = pro;
		InitializeComponent();
	}

	/// <summary>
	/// The order matters: ShowProperty selects by value, and that finds nothing until
	/// InitDataSources has filled each combo.
	/// </summary>
	private void Panel_Load(object sender, System.EventArgs e)
	{
		this.InitLabels();
		this.InitDataSources();
		this.ShowProperty(this.property);
	}

	private void InitLabels()
	{
		this.onlineModeLabel.Text = RadioDataHelper.ButtonLabels["qc2_online_mode"];
		this.onlineMsgLabel.Text = RadioDataHelper.ButtonLabels["qc2_online_msg"];
		this.offlineMsgLabel.Text = RadioDataHelper.ButtonLabels["qc2_offline_msg"];
		this.quickTypeCallLabel.Text = RadioDataHelper.ButtonLabels["qc2_quick_call_type"];
		this.signalTypeLabel.Text = RadioDataHelper.ButtonLabels["qc2_signal_type"];
		this.callIndexLabel.Text = RadioDataHelper.ButtonLabels["qc2_call_index"];
		this.oneLabel.Text = RadioDataHelper.ButtonLabels["qc2_one"];
		this.twoLabel.Text = RadioDataHelper.ButtonLabels["qc2_two"];
		this.threeLabel.Text = RadioDataHelper.ButtonLabels["qc2_three"];
		this.fourLabel.Text = RadioDataHelper.ButtonLabels["qc2_four"];
		this.fiveLabel.Text = RadioDataHelper.ButtonLabels["qc2_five"];
		this.decodeTypeLabel.Text = RadioDataHelper.ButtonLabels["qc2_decode_type"];
		this.currentLabel.Text = RadioDataHelper.ButtonLabels["qc2_current"];
	}///<summary>初始化数据源</summary>

	/// <summary>
	/// The three online mode labels are added in index order, and that index is the stored byte, so
	/// ucOnlineMode 0 is the qc2_mode_none entry. Each type combo gets its own BuildAreaItems list,
	/// because combos on one form bound to a single list would share one position and change
	/// together.
	/// </summary>
	private void InitDataSources()
	{
		this.currentOverlapPanel.SetMaxLevel(16);
		this.onlineModeCombo.Items.Clear();
		this.onlineModeCombo.Items.AddRange(new object[]
		{
			RadioDataHelper.ButtonLabels["qc2_mode_none"],
			RadioDataHelper.ButtonLabels["qc2_mode_online"],
			RadioDataHelper.ButtonLabels["qc2_mode_offline"]
		});
		this.dataHelper.FitDropDownWidth(this.onlineModeCombo);
		this.oneTypeCombo.DisplayMember = "Value";
		this.twoTypeCombo.DisplayMember = "Value";
		this.threeTypeCombo.DisplayMember = "Value";
		this.fourTypeCombo.DisplayMember = "Value";
		this.fiveTypeCombo.DisplayMember = "Value";
		this.oneTypeCombo.ValueMember = "Key";
		this.twoTypeCombo.ValueMember = "Key";
		this.threeTypeCombo.ValueMember = "Key";
		this.fourTypeCombo.ValueMember = "Key";
		this.fiveTypeCombo.ValueMember = "Key";
		this.oneTypeCombo.DataSource = this.dataHelper.BuildAreaItems(CallDefinitions.AreaMode.SignalType);
		this.twoTypeCombo.DataSource = this.dataHelper.BuildAreaItems(CallDefinitions.AreaMode.SignalType);
		this.threeTypeCombo.DataSource = this.dataHelper.BuildAreaItems(CallDefinitions.AreaMode.SignalType);
		this.fourTypeCombo.DataSource = this.dataHelper.BuildAreaItems(CallDefinitions.AreaMode.SignalType);
		this.fiveTypeCombo.DataSource = this.dataHelper.BuildAreaItems(CallDefinitions.AreaMode.SignalType);
		this.dataHelper.FitDropDownWidth(this.oneTypeCombo);
		this.dataHelper.FitDropDownWidth(this.twoTypeCombo);
		this.dataHelper.FitDropDownWidth(this.threeTypeCombo);
		this.dataHelper.FitDropDownWidth(this.fourTypeCombo);
		this.dataHelper.FitDropDownWidth(this.fiveTypeCombo);
		this.BindMessageLists();
		this.BindSignalLists();
	}

	/// <summary>
	/// Needs ParentForm to be a ConfigEditorForm, or the cast throws InvalidCastException. The two
	/// combos differ only in the bool passed to GetMessageList.
	/// </summary>
	public void BindMessageLists()
	{
		this.onlineMsgCombo.DisplayMember = "Value";
		this.offlineMsgCombo.DisplayMember = "Value";
		this.onlineMsgCombo.ValueMember = "Key";
		this.offlineMsgCombo.ValueMember = "Key";
		this.onlineMsgCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, false);
		this.offlineMsgCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, true);
		this.dataHelper.FitDropDownWidth(this.onlineMsgCombo);
        this.dataHelper.FitDropDownWidth(this.offlineMsgCombo);
	}

	/// <summary>
	/// The chained assignments give all five call-index combos the same Value/Key members. Each
	/// combo gets its own GetMessageList result, called with the same arguments as onlineMsgCombo,
	/// so no two combos share a binding position. The Document also goes to the decode grid through
	/// EnableByEab.
	/// </summary>
	public void BindSignalLists()
	{
		this.oneIndexCombo.DisplayMember = (this.twoIndexCombo.DisplayMember = (this.threeIndexCombo.DisplayMember = (this.fourIndexCombo.DisplayMember = (this.fiveIndexCombo.DisplayMember = "Value"))));
		this.oneIndexCombo.ValueMember = (this.twoIndexCombo.ValueMember = (this.threeIndexCombo.ValueMember = (this.fourIndexCombo.ValueMember = (this.fiveIndexCombo.ValueMember = "Key"))));
		this.oneIndexCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, false);
		this.twoIndexCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, false);
		this.threeIndexCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, false);
		this.fourIndexCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, false);
		this.fiveIndexCombo.DataSource = this.dataProvider.GetMessageList(((ConfigEditorForm)this.ParentForm).Document, false);
		this.dataHelper.FitDropDownWidth(this.oneIndexCombo);
		this.dataHelper.FitDropDownWidth(this.twoIndexCombo);
		this.dataHelper.FitDropDownWidth(this.threeIndexCombo);
		this.dataHelper.FitDropDownWidth(this.fourIndexCombo);
		this.dataHelper.FitDropDownWidth(this.fiveIndexCombo);
		this.currentOverlapPanel.EnableByEab(((ConfigEditorForm)this.ParentForm).Document);
	}

	/// <summary>
	/// Needs the data sources bound first. The title shows ucId plus one, so ucId 0 reads as the
	/// qc2_property text followed by 1. Setting each type combo raises SelectedValueChanged, which
	/// enables or disables that row's index combo to match the loaded data.
	/// </summary>
	public void ShowProperty(PROPERTY_T a)
	{
		this.property = a;
        this.usrTitleLabel.Text = RadioDataHelper.ButtonLabels["qc2_property"] + " " + (this.property.ucId + 1).ToString();
		this.onlineModeCombo.SelectedIndex = (int)this.property.tPttProperty.ucOnlineMode;
		// This is called directly because SelectedIndexChanged does not fire when the new index
		// equals the current one, and the message combos' enabled state would then go stale. The
		// handler ignores both arguments, so null is fine.
		this.OnlineModeCombo_SelectedIndexChanged(null, null);
		// Keys are strings, so the byte is turned into text to match: ucOnlineMsgId 3 selects the
		// item whose Key is "3".
		this.onlineMsgCombo.SelectedValue = this.property.tPttProperty.ucOnlineMsgId.ToString();
		this.offlineMsgCombo.SelectedValue = this.property.tPttProperty.ucOfflineMsgId.ToString();
		this.oneTypeCombo.SelectedValue = this.property.tQuickCall.ucSignalType[0].ToString();
		this.oneIndexCombo.SelectedValue = this.property.tQuickCall.ucCallIndex[0].ToString();
		this.twoTypeCombo.SelectedValue = this.property.tQuickCall.ucSignalType[1].ToString();
		this.twoIndexCombo.SelectedValue = this.property.tQuickCall.ucCallIndex[1].ToString();
		this.threeTypeCombo.SelectedValue = this.property.tQuickCall.ucSignalType[2].ToString();
		this.threeIndexCombo.SelectedValue = this.property.tQuickCall.ucCallIndex[2].ToString();
		this.fourTypeCombo.SelectedValue = this.property.tQuickCall.ucSignalType[3].ToString();
		this.fourIndexCombo.SelectedValue = this.property.tQuickCall.ucCallIndex[3].ToString();
		this.fiveTypeCombo.SelectedValue = this.property.tQuickCall.ucSignalType[4].ToString();
		this.fiveIndexCombo.SelectedValue = this.property.tQuickCall.ucCallIndex[4].ToString();
		this.currentOverlapPanel.LoadFlags(this.property.tDecodeProterty[0], this.property.tDecodeProterty[1]);
	}///<summary>读取界面数值写入类中</summary>

	/// <summary>
	/// Each field takes its combo's SelectedValue, or keeps its own current value when nothing is
	/// selected, formats it as text and parses it back to a byte. For example, Key "255" becomes
	/// 255. A key that is not an integer makes int.Parse throw FormatException before the save is
	/// reached.
	/// </summary>
	private void ReadFromUi()
	{
		//通话模式发射设置
		this.property.tPttProperty.ucOnlineMode = (byte)this.onlineModeCombo.SelectedIndex;
		this.property.tPttProperty.ucOnlineMsgId = (byte)int.Parse((this.onlineMsgCombo.SelectedValue ?? this.property.tPttProperty.ucOnlineMsgId).ToString());
		this.property.tPttProperty.ucOfflineMsgId = (byte)int.Parse((this.offlineMsgCombo.SelectedValue ?? this.property.tPttProperty.ucOfflineMsgId).ToString());
		this.property.tQuickCall.ucSignalType[0] = (byte)int.Parse((this.oneTypeCombo.SelectedValue ?? this.property.tQuickCall.ucSignalType[0]).ToString());
		this.property.tQuickCall.ucCallIndex[0] = (byte)int.Parse((this.oneIndexCombo.SelectedValue ?? this.property.tQuickCall.ucCallIndex[0]).ToString());
		this.property.tQuickCall.ucSignalType[1] = (byte)int.Parse((this.twoTypeCombo.SelectedValue ?? this.property.tQuickCall.ucSignalType[1]).ToString());
		this.property.tQuickCall.ucCallIndex[1] = (byte)int.Parse((this.twoIndexCombo.SelectedValue ?? this.property.tQuickCall.ucCallIndex[1]).ToString());
		this.property.tQuickCall.ucSignalType[2] = (byte)int.Parse((this.threeTypeCombo.SelectedValue ?? this.property.tQuickCall.ucSignalType[2]).ToString());
		this.property.tQuickCall.ucCallIndex[2] = (byte)int.Parse((this.threeIndexCombo.SelectedValue ?? this.property.tQuickCall.ucCallIndex[2]).ToString());
		this.property.tQuickCall.ucSignalType[3] = (byte)int.Parse((this.fourTypeCombo.SelectedValue ?? this.property.tQuickCall.ucSignalType[3]).ToString());
		this.property.tQuickCall.ucCallIndex[3] = (byte)int.Parse((this.fourIndexCombo.SelectedValue ?? this.property.tQuickCall.ucCallIndex[3]).ToString());
		this.property.tQuickCall.ucSignalType[4] = (byte)int.Parse((this.fiveTypeCombo.SelectedValue ?? this.property.tQuickCall.ucSignalType[4]).ToString());
		this.property.tQuickCall.ucCallIndex[4] = (byte)int.Parse((this.fiveIndexCombo.SelectedValue ?? this.property.tQuickCall.ucCallIndex[4]).ToString());
        //解码模式
        this.property.tDecodeProterty = this.currentOverlapPanel.GetFlags();
		// Saving comes last, so the provider receives the record with every field above already
		// updated.
		this.dataProvider.SaveProperty(this.property, ((ConfigEditorForm)this.ParentForm).Document);
	}///<summary>更行设置</summary>

	/// <summary>
	/// Validated fires after focus leaves this control and validation succeeds, so every edit is
	/// written back in one ReadFromUi pass.
	/// </summary>
	private void Panel_Validated(object sender, System.EventArgs e)
	{
		this.ReadFromUi();
	}

	private void BodyPanel_Click(object sender, System.EventArgs e)
	{
		this.bodyTableLayoutPanel.Select();
	}

	/// <summary>
	/// All five type combos share this handler, and sender tells which row changed. A key of "255"
	/// disables that row's index combo, and any other key enables it; choosing key "2" in
	/// twoTypeCombo, for example, enables twoIndexCombo. If SelectedItem is null or not a ListItem,
	/// nothing changes.
	/// </summary>
	private void SignalTypeCombo_SelectedValueChanged(object sender, System.EventArgs e)
	{
		ListItem item = null;
		ComboBox combobox = (ComboBox)sender;
        item = combobox.SelectedItem as ListItem;
		if (item != null)
		{
			if (combobox == this.oneTypeCombo)
			{
                if (item.Key == 255.ToString())
				{
					this.oneIndexCombo.Enabled = false;
				}
				else
				{
					this.oneIndexCombo.Enabled = true;
				}
			}
			else
			{
				if (combobox == this.twoTypeCombo)
				{
                    if (item.Key == 255.ToString())
					{
						this.twoIndexCombo.Enabled = false;
					}
					else
					{
						this.twoIndexCombo.Enabled = true;
					}
				}
				else
				{
					if (combobox == this.threeTypeCombo)
					{
                        if (item.Key == 255.ToString())
						{
							this.threeIndexCombo.Enabled = false;
						}
						else
						{
							this.threeIndexCombo.Enabled = true;
						}
					}
					else
					{
						if (combobox == this.fourTypeCombo)
						{
                            if (item.Key == 255.ToString())
							{
								this.fourIndexCombo.Enabled = false;
							}
							else
							{
								this.fourIndexCombo.Enabled = true;
							}
						}
						else
						{
							if (combobox == this.fiveTypeCombo)
							{
                                if (item.Key == 255.ToString())
								{
									this.fiveIndexCombo.Enabled = false;
								}
								else
								{
									this.fiveIndexCombo.Enabled = true;
								}
							}
						}
					}
				}
			}
		}
	}///<summary>发射模式发生变化时数值是输入框的变化</summary>

	/// <summary>
	/// Index 0, the first entry added in InitDataSources, disables only the online message combo,
	/// while indexes 1 and 2 enable both. The offline message combo is enabled in every branch.
	/// </summary>
	private void OnlineModeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (this.onlineModeCombo.SelectedIndex == 0)
		{
			this.offlineMsgCombo.Enabled = true;
			this.onlineMsgCombo.Enabled = false;
		}
		else
		{
			this.offlineMsgCombo.Enabled = true;
			this.onlineMsgCombo.Enabled = true;
		}
	}//dispose


	/// <summary>
	/// The components container is disposed only on an explicit dispose (disposing true), and then
	/// the base class runs its own disposal.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}///<summary>设置界面</summary>

	/// <summary>
	/// The column and row passed to Controls.Add place each control, not the order of the calls.
	/// The title spans row 0, and the mode and message pairs use rows 1–3 in columns 2–3. The five
	/// quick-call rows are 7–11, with label, type and index in columns 1–3, section headers sit at
	/// rows 5 and 13, and the decode grid at row 15. TabIndex sets keyboard order, so the fifth
	/// pair (21, 23) comes before the fourth (24, 25). Load and Validated are hooked up at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.bodyTableLayoutPanel = new TableLayoutPanel();
		this.usrTitleLabel = new Label();
		this.onlineModeLabel = new Label();
		this.onlineModeCombo = new ComboBox();
		this.onlineMsgLabel = new Label();
		this.onlineMsgCombo = new ComboBox();
		this.offlineMsgLabel = new Label();
		this.offlineMsgCombo = new ComboBox();
		this.quickTypeCallLabel = new Label();
		this.signalTypeLabel = new Label();
		this.callIndexLabel = new Label();
		this.oneLabel = new Label();
		this.twoLabel = new Label();
		this.threeLabel = new Label();
		this.fourLabel = new Label();
		this.fiveLabel = new Label();
		this.oneTypeCombo = new ComboBox();
		this.oneIndexCombo = new ComboBox();
		this.twoTypeCombo = new ComboBox();
		this.twoIndexCombo = new ComboBox();
		this.threeTypeCombo = new ComboBox();
		this.threeIndexCombo = new ComboBox();
		this.fiveTypeCombo = new ComboBox();
		this.fiveIndexCombo = new ComboBox();
		this.fourTypeCombo = new ComboBox();
		this.fourIndexCombo = new ComboBox();
		this.decodeTypeLabel = new Label();
		this.currentLabel = new Label();
		this.currentOverlapPanel = new FlagGridControl();
		this.bodyTableLayoutPanel.SuspendLayout();
		base.SuspendLayout();
		this.bodyTableLayoutPanel.ColumnCount = 6;
		this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
		this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
		this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
		this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
		this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25f));
		this.bodyTableLayoutPanel.Controls.Add(this.usrTitleLabel, 0, 0);
		this.bodyTableLayoutPanel.Controls.Add(this.onlineModeLabel, 2, 1);
		this.bodyTableLayoutPanel.Controls.Add(this.onlineModeCombo, 3, 1);
		this.bodyTableLayoutPanel.Controls.Add(this.onlineMsgLabel, 2, 2);
		this.bodyTableLayoutPanel.Controls.Add(this.onlineMsgCombo, 3, 2);
		this.bodyTableLayoutPanel.Controls.Add(this.offlineMsgLabel, 2, 3);
		this.bodyTableLayoutPanel.Controls.Add(this.offlineMsgCombo, 3, 3);
		this.bodyTableLayoutPanel.Controls.Add(this.quickTypeCallLabel, 1, 5);
		this.bodyTableLayoutPanel.Controls.Add(this.signalTypeLabel, 2, 6);
		this.bodyTableLayoutPanel.Controls.Add(this.callIndexLabel, 3, 6);
		this.bodyTableLayoutPanel.Controls.Add(this.oneLabel, 1, 7);
		this.bodyTableLayoutPanel.Controls.Add(this.twoLabel, 1, 8);
		this.bodyTableLayoutPanel.Controls.Add(this.threeLabel, 1, 9);
		this.bodyTableLayoutPanel.Controls.Add(this.fourLabel, 1, 10);
		this.bodyTableLayoutPanel.Controls.Add(this.fiveLabel, 1, 11);
		this.bodyTableLayoutPanel.Controls.Add(this.oneTypeCombo, 2, 7);
		this.bodyTableLayoutPanel.Controls.Add(this.oneIndexCombo, 3, 7);
		this.bodyTableLayoutPanel.Controls.Add(this.twoTypeCombo, 2, 8);
		this.bodyTableLayoutPanel.Controls.Add(this.twoIndexCombo, 3, 8);
		this.bodyTableLayoutPanel.Controls.Add(this.threeTypeCombo, 2, 9);
		this.bodyTableLayoutPanel.Controls.Add(this.threeIndexCombo, 3, 9);
		this.bodyTableLayoutPanel.Controls.Add(this.fiveTypeCombo, 2, 11);
		this.bodyTableLayoutPanel.Controls.Add(this.fiveIndexCombo, 3, 11);
		this.bodyTableLayoutPanel.Controls.Add(this.fourTypeCombo, 2, 10);
		this.bodyTableLayoutPanel.Controls.Add(this.fourIndexCombo, 3, 10);
		this.bodyTableLayoutPanel.Controls.Add(this.decodeTypeLabel, 1, 13);
		this.bodyTableLayoutPanel.Controls.Add(this.currentLabel, 1, 15);
		this.bodyTableLayoutPanel.Controls.Add(this.currentOverlapPanel, 2, 15);
		this.bodyTableLayoutPanel.Dock = DockStyle.Fill;
		this.bodyTableLayoutPanel.Location = new Point(0, 0);
		this.bodyTableLayoutPanel.Name = "bodyTableLayoutPanel";
		this.bodyTableLayoutPanel.RowCount = 18;
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f)); // Mono draws no text in a label lower than its font
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
		this.bodyTableLayoutPanel.Size = new Size(445, 467);
		this.bodyTableLayoutPanel.TabIndex = 0;
		this.bodyTableLayoutPanel.Click += this.BodyPanel_Click;
		this.usrTitleLabel.AutoSize = true;
		this.usrTitleLabel.BackColor = Color.LightSkyBlue;
		this.bodyTableLayoutPanel.SetColumnSpan(this.usrTitleLabel, 6);
		this.usrTitleLabel.Dock = DockStyle.Fill;
		this.usrTitleLabel.Font = new Font("宋体", 15.75f, FontStyle.Bold);
		this.usrTitleLabel.Location = new Point(0, 0);
		this.usrTitleLabel.Margin = new Padding(0);
		this.usrTitleLabel.Name = "usrTitleLabel";
		this.usrTitleLabel.Size = new Size(445, 20);
		this.usrTitleLabel.TabIndex = 0;
		this.usrTitleLabel.Text = "用户1";
		this.usrTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.onlineModeLabel.Anchor = AnchorStyles.Right;
		this.onlineModeLabel.AutoSize = true;
		this.onlineModeLabel.Location = new Point(143, 27);
		this.onlineModeLabel.Margin = new Padding(0);
		this.onlineModeLabel.Name = "onlineModeLabel";
		this.onlineModeLabel.Size = new Size(77, 12);
		this.onlineModeLabel.TabIndex = 1;
		this.onlineModeLabel.Text = "通话模式发射";
		this.onlineModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.onlineModeCombo.DropDownWidth = 200;
		this.onlineModeCombo.FormattingEnabled = true;
		this.onlineModeCombo.Location = new Point(225, 23);
		this.onlineModeCombo.Margin = new Padding(5, 3, 0, 3);
		this.onlineModeCombo.Name = "onlineModeCombo";
		this.onlineModeCombo.Size = new Size(115, 20);
		this.onlineModeCombo.TabIndex = 2;
		this.onlineModeCombo.SelectedIndexChanged += this.OnlineModeCombo_SelectedIndexChanged;
		this.onlineMsgLabel.Anchor = AnchorStyles.Right;
		this.onlineMsgLabel.AutoSize = true;
		this.onlineMsgLabel.Location = new Point(143, 53);
		this.onlineMsgLabel.Margin = new Padding(0);
		this.onlineMsgLabel.Name = "onlineMsgLabel";
		this.onlineMsgLabel.Size = new Size(77, 12);
		this.onlineMsgLabel.TabIndex = 3;
		this.onlineMsgLabel.Text = "在线消息";
		this.onlineMsgCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.onlineMsgCombo.DropDownWidth = 280;
		this.onlineMsgCombo.FormattingEnabled = true;
		this.onlineMsgCombo.Location = new Point(225, 49);
		this.onlineMsgCombo.Margin = new Padding(5, 3, 0, 3);
		this.onlineMsgCombo.Name = "onlineMsgCombo";
		this.onlineMsgCombo.Size = new Size(115, 20);
		this.onlineMsgCombo.TabIndex = 4;
		this.offlineMsgLabel.Anchor = AnchorStyles.Right;
		this.offlineMsgLabel.AutoSize = true;
		this.offlineMsgLabel.Location = new Point(143, 79);
		this.offlineMsgLabel.Margin = new Padding(0);
		this.offlineMsgLabel.Name = "offlineMsgLabel";
		this.offlineMsgLabel.Size = new Size(77, 12);
		this.offlineMsgLabel.TabIndex = 5;
		this.offlineMsgLabel.Text = "脱网消息";
		this.offlineMsgCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.offlineMsgCombo.DropDownWidth = 280;
		this.offlineMsgCombo.FormattingEnabled = true;
		this.offlineMsgCombo.Location = new Point(225, 75);
		this.offlineMsgCombo.Margin = new Padding(5, 3, 0, 3);
		this.offlineMsgCombo.Name = "offlineMsgCombo";
		this.offlineMsgCombo.Size = new Size(115, 20);
		this.offlineMsgCombo.TabIndex = 6;
		this.quickTypeCallLabel.AutoSize = true;
		this.quickTypeCallLabel.BackColor = Color.LightSkyBlue;
		this.bodyTableLayoutPanel.SetColumnSpan(this.quickTypeCallLabel, 4);
		this.quickTypeCallLabel.Dock = DockStyle.Fill;
		this.quickTypeCallLabel.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.quickTypeCallLabel.Location = new Point(20, 118);
		this.quickTypeCallLabel.Margin = new Padding(0);
		this.quickTypeCallLabel.Name = "quickTypeCallLabel";
		this.quickTypeCallLabel.Size = new Size(400, 20);
		this.quickTypeCallLabel.TabIndex = 7;
		this.quickTypeCallLabel.Text = "快捷呼叫";
		this.quickTypeCallLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.signalTypeLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.signalTypeLabel.AutoSize = true;
		this.signalTypeLabel.Location = new Point(143, 138);
		this.signalTypeLabel.Margin = new Padding(0);
		this.signalTypeLabel.Name = "signalTypeLabel";
		this.signalTypeLabel.Size = new Size(53, 20);
		this.signalTypeLabel.TabIndex = 8;
		this.signalTypeLabel.Text = "信令类型";
		this.signalTypeLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.callIndexLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.callIndexLabel.AutoSize = true;
		this.callIndexLabel.Location = new Point(253, 138);
		this.callIndexLabel.Margin = new Padding(0);
		this.callIndexLabel.Name = "callIndexLabel";
		this.callIndexLabel.Size = new Size(53, 20);
		this.callIndexLabel.TabIndex = 9;
		this.callIndexLabel.Text = "呼叫指针";
		this.callIndexLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.oneLabel.Anchor = AnchorStyles.Right;
		this.oneLabel.AutoSize = true;
		this.oneLabel.Location = new Point(49, 165);
		this.oneLabel.Margin = new Padding(0);
		this.oneLabel.Name = "oneLabel";
		this.oneLabel.Size = new Size(71, 12);
		this.oneLabel.TabIndex = 10;
		this.oneLabel.Text = "1/2(#)";
		this.twoLabel.Anchor = AnchorStyles.Right;
		this.twoLabel.AutoSize = true;
		this.twoLabel.Location = new Point(49, 191);
		this.twoLabel.Margin = new Padding(0);
		this.twoLabel.Name = "twoLabel";
		this.twoLabel.Size = new Size(71, 12);
		this.twoLabel.TabIndex = 11;
		this.twoLabel.Text = "3/4(*)";
		this.threeLabel.Anchor = AnchorStyles.Right;
		this.threeLabel.AutoSize = true;
		this.threeLabel.Location = new Point(49, 217);
		this.threeLabel.Margin = new Padding(0);
		this.threeLabel.Name = "threeLabel";
		this.threeLabel.Size = new Size(71, 12);
		this.threeLabel.TabIndex = 12;
		this.threeLabel.Text = "5/6(中)";
		this.fourLabel.Anchor = AnchorStyles.Right;
		this.fourLabel.AutoSize = true;
		this.fourLabel.Location = new Point(49, 243);
		this.fourLabel.Margin = new Padding(0);
		this.fourLabel.Name = "fourLabel";
		this.fourLabel.Size = new Size(71, 12);
		this.fourLabel.TabIndex = 13;
		this.fourLabel.Text = "7/8(大)";
		this.fiveLabel.Anchor = AnchorStyles.Right;
		this.fiveLabel.AutoSize = true;
		this.fiveLabel.Location = new Point(49, 269);
		this.fiveLabel.Margin = new Padding(0);
		this.fiveLabel.Name = "fiveLabel";
		this.fiveLabel.Size = new Size(71, 12);
		this.fiveLabel.TabIndex = 14;
		this.fiveLabel.Text = "9/0(0)";
		this.oneTypeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.oneTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.oneTypeCombo.FormattingEnabled = true;
		this.oneTypeCombo.Location = new Point(125, 161);
		this.oneTypeCombo.Margin = new Padding(5, 3, 0, 3);
		this.oneTypeCombo.Name = "oneTypeCombo";
		this.oneTypeCombo.Size = new Size(95, 20);
		this.oneTypeCombo.TabIndex = 15;
		this.oneTypeCombo.SelectedValueChanged += this.SignalTypeCombo_SelectedValueChanged;
		this.oneIndexCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.oneIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.oneIndexCombo.DropDownWidth = 300;
		this.oneIndexCombo.FormattingEnabled = true;
		this.oneIndexCombo.Location = new Point(225, 161);
		this.oneIndexCombo.Margin = new Padding(5, 3, 0, 3);
		this.oneIndexCombo.Name = "oneIndexCombo";
		this.oneIndexCombo.Size = new Size(115, 20);
		this.oneIndexCombo.TabIndex = 16;
		this.twoTypeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.twoTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.twoTypeCombo.FormattingEnabled = true;
		this.twoTypeCombo.Location = new Point(125, 187);
		this.twoTypeCombo.Margin = new Padding(5, 3, 0, 3);
		this.twoTypeCombo.Name = "twoTypeCombo";
		this.twoTypeCombo.Size = new Size(95, 20);
		this.twoTypeCombo.TabIndex = 17;
		this.twoTypeCombo.SelectedValueChanged += this.SignalTypeCombo_SelectedValueChanged;
		this.twoIndexCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.twoIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.twoIndexCombo.DropDownWidth = 300;
		this.twoIndexCombo.FormattingEnabled = true;
		this.twoIndexCombo.Location = new Point(225, 187);
		this.twoIndexCombo.Margin = new Padding(5, 3, 0, 3);
		this.twoIndexCombo.Name = "twoIndexCombo";
		this.twoIndexCombo.Size = new Size(115, 20);
		this.twoIndexCombo.TabIndex = 18;
		this.threeTypeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.threeTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.threeTypeCombo.FormattingEnabled = true;
		this.threeTypeCombo.Location = new Point(125, 213);
		this.threeTypeCombo.Margin = new Padding(5, 3, 0, 3);
		this.threeTypeCombo.Name = "threeTypeCombo";
		this.threeTypeCombo.Size = new Size(95, 20);
		this.threeTypeCombo.TabIndex = 19;
		this.threeTypeCombo.SelectedValueChanged += this.SignalTypeCombo_SelectedValueChanged;
		this.threeIndexCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.threeIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.threeIndexCombo.DropDownWidth = 300;
		this.threeIndexCombo.FormattingEnabled = true;
		this.threeIndexCombo.Location = new Point(225, 213);
		this.threeIndexCombo.Margin = new Padding(5, 3, 0, 3);
		this.threeIndexCombo.Name = "threeIndexCombo";
		this.threeIndexCombo.Size = new Size(115, 20);
		this.threeIndexCombo.TabIndex = 20;
		this.fiveTypeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.fiveTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.fiveTypeCombo.FormattingEnabled = true;
		this.fiveTypeCombo.Location = new Point(125, 265);
		this.fiveTypeCombo.Margin = new Padding(5, 3, 0, 3);
		this.fiveTypeCombo.Name = "fiveTypeCombo";
		this.fiveTypeCombo.Size = new Size(95, 20);
		this.fiveTypeCombo.TabIndex = 21;
		this.fiveTypeCombo.SelectedValueChanged += this.SignalTypeCombo_SelectedValueChanged;
		this.fiveIndexCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.fiveIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.fiveIndexCombo.DropDownWidth = 300;
		this.fiveIndexCombo.FormattingEnabled = true;
		this.fiveIndexCombo.Location = new Point(225, 265);
		this.fiveIndexCombo.Margin = new Padding(5, 3, 0, 3);
		this.fiveIndexCombo.Name = "fiveIndexCombo";
		this.fiveIndexCombo.Size = new Size(115, 20);
		this.fiveIndexCombo.TabIndex = 23;
		this.fourTypeCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.fourTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.fourTypeCombo.FormattingEnabled = true;
		this.fourTypeCombo.Location = new Point(125, 239);
		this.fourTypeCombo.Margin = new Padding(5, 3, 0, 3);
		this.fourTypeCombo.Name = "fourTypeCombo";
		this.fourTypeCombo.Size = new Size(95, 20);
		this.fourTypeCombo.TabIndex = 24;
		this.fourTypeCombo.SelectedValueChanged += this.SignalTypeCombo_SelectedValueChanged;
		this.fourIndexCombo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		this.fourIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.fourIndexCombo.DropDownWidth = 300;
		this.fourIndexCombo.FormattingEnabled = true;
		this.fourIndexCombo.Location = new Point(225, 239);
		this.fourIndexCombo.Margin = new Padding(5, 3, 0, 3);
		this.fourIndexCombo.Name = "fourIndexCombo";
		this.fourIndexCombo.Size = new Size(115, 20);
		this.fourIndexCombo.TabIndex = 25;
		this.decodeTypeLabel.AutoSize = true;
		this.decodeTypeLabel.BackColor = Color.LightSkyBlue;
		this.bodyTableLayoutPanel.SetColumnSpan(this.decodeTypeLabel, 4);
		this.decodeTypeLabel.Dock = DockStyle.Fill;
		this.decodeTypeLabel.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.decodeTypeLabel.Location = new Point(20, 308);
		this.decodeTypeLabel.Margin = new Padding(0);
		this.decodeTypeLabel.Name = "decodeTypeLabel";
		this.decodeTypeLabel.Size = new Size(400, 20);
		this.decodeTypeLabel.TabIndex = 26;
		this.decodeTypeLabel.Text = "解码模式1";
		this.decodeTypeLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.currentLabel.Anchor = AnchorStyles.Right;
		this.currentLabel.AutoSize = true;
		this.currentLabel.Location = new Point(55, 383);
		this.currentLabel.Margin = new Padding(0);
		this.currentLabel.Name = "currentLabel";
		this.currentLabel.Size = new Size(65, 12);
		this.currentLabel.TabIndex = 27;
		this.currentLabel.Text = "当前档位";
		this.bodyTableLayoutPanel.SetColumnSpan(this.currentOverlapPanel, 2);
		this.currentOverlapPanel.Location = new Point(125, 351);
		this.currentOverlapPanel.Margin = new Padding(5, 3, 0, 3);
		this.currentOverlapPanel.Name = "currnetOverlapPanel";
		this.currentOverlapPanel.Size = new Size(196, 77);
		this.currentOverlapPanel.TabIndex = 28;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.bodyTableLayoutPanel);
		base.Name = "BD_RA50_F";
		base.Size = new Size(445, 467);
		base.Load += this.Panel_Load;
		this.Validated += this.Panel_Validated;
		this.bodyTableLayoutPanel.ResumeLayout(false);
		this.bodyTableLayoutPanel.PerformLayout();
		base.ResumeLayout(false);
	}
}
