/*
 * A user control that edits the general parameter block of the configuration document held by its
 * parent form. On Load it finds a model from the document's device info, fills the drop-down
 * lists, then copies each stored field into its control. SaveSettings does the reverse and writes
 * the block and the program password back when the control's Validated event fires. The parent
 * form must be a ConfigEditorForm, because each document read and write casts ParentForm to it. A
 * disable-voice check box turns a group of dependent voice options on and off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using AppConfig.Model;

public sealed class DeviceSettingsPanel : UserControl
{
  /// <summary>
  /// Owner window for the password error box; the device name check uses ParentForm instead.
  /// </summary>
  private Form ownerForm;
  /// <summary>
  /// Set on Load from the ASCII device name decoded out of the document's device info.
  /// </summary>
  private AppConfig.Model.Model model;
  private System.ComponentModel.IContainer components;
  private TableLayoutPanel layoutPanel;
  private Label deviceNameLabel;
  private TextBox deviceNameTextBox;
  private Label passwordLabel;
  private TextBox passwordTextBox;
  private Label languageLabel;
  private ComboBox languageComboBox;
  private Label voiceLevelLabel;
  private Label voiceDelayLabel;
  private Label powerSaveLabel;
  private ComboBox powerSaveComboBox;
  private CheckBox disableAllLedCheckBox;
  private CheckBox frequencyShowCheckBox;
  private CheckBox menuCloseCheckBox;
  private CheckBox extraOptionCheckBox1;
  private CheckBox extraOptionCheckBox2;
  private CheckBox extraOptionCheckBox3;
  private Label timeoutLabel;
  private Label intervalLabel;
  private Label voiceSectionLabel;
  private CheckBox disableVoiceCheckBox;
  private CheckBox voiceTipCheckBox;
  private CheckBox channelIdleTipCheckBox;
  private Label callAllowTypeLabel;
  private ComboBox callAllowTypeComboBox;
  private Label lowPowerTipLabel;
  private CheckBox sideToneCheckBox;
  private CheckBox decodeRightTipCheckBox;
  private ExNumericUpDown voiceLevelUpDown;
  private Label titleLabel;
  private Label programPasswordLabel;
  private TextBox programPasswordTextBox;
  private ExNumericUpDown voiceDelayUpDown;
  private ExNumericUpDown timeoutUpDown;
  private ExNumericUpDown intervalUpDown;
  private ExNumericUpDown lowPowerTipUpDown;
  private Label recordSectionLabel;
  private Label compressionRatioLabel;
  private ComboBox compressionRatioComboBox;
  private Label contactShowLabel;
  private ComboBox contactShowComboBox;
  private CheckBox voiceRecordCheckBox;
  private Label extraLevelLabel;
  private ExNumericUpDown extraLevelUpDown;
  /// <summary>
  /// Supplies the name and text encoders, the scaling used for delay and low power values, the
  /// model lookup and drop-down width fitting.
  /// </summary>
  private RadioDataHelper helper = new RadioDataHelper();
  private ToolTip toolTip = new ToolTip();
  /// <summary>
  /// Data loading waits for Load because ParentForm, and so the document, is only reachable once
  /// the control is placed on a form.
  /// </summary>
  public DeviceSettingsPanel(Form owner)
  {
    this.ownerForm = owner;
    this.InitializeComponent();
    SetLabelTexts();
  }
  /// <summary>
  /// FillComboBoxes must run before LoadSettings: assigning SelectedIndex to an empty ComboBox
  /// throws ArgumentOutOfRangeException. The language box is disabled after loading, so it shows
  /// the stored language but cannot change it.
  /// </summary>
  private void DeviceSettingsPanel_Load(object sender, EventArgs e)
  {
    model = helper.FindModel(helper.DecodeAsciiName(((ConfigEditorForm)this.ParentForm).Document.GetDeviceInfo().ucDeviceInfo));
    FillComboBoxes();
    LoadSettings();
    languageComboBox.Enabled = false;
  }
  /// <summary>
  /// Runs after InitializeComponent and replaces the designer texts with localized strings looked
  /// up in ButtonLabels. The record section label and the voice record check box share one key, so
  /// they show the same text.
  /// </summary>
  private void SetLabelTexts()
  {
    this.voiceLevelLabel.Visible = false;
    this.voiceLevelUpDown.Visible = false;
    this.voiceDelayLabel.Visible = false;
    this.voiceDelayUpDown.Visible = false;
    titleLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506418247)];
    deviceNameLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506418258)];
    passwordLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506418269)];
    programPasswordLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415016)];
    languageLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415027)];
    voiceLevelLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415038)];
    voiceDelayLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414985)];
    powerSaveLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414996)];
    disableAllLedCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415007)];
    frequencyShowCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415082)];
    menuCloseCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415093)];
    contactShowLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415040)];
    extraOptionCheckBox1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415051)];
    extraOptionCheckBox2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415062)];
    extraOptionCheckBox3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414881)];
    timeoutLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414892)];
    intervalLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414903)];
    voiceSectionLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414850)];
    disableVoiceCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414861)];
    voiceTipCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414872)];
    channelIdleTipCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414947)];
    callAllowTypeLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414958)];
    lowPowerTipLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414969)];
    sideToneCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414916)];
    decodeRightTipCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414927)];
    voiceLevelUpDown.MinimumText = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437279)];
    recordSectionLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414938)];
    voiceRecordCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414938)];
    compressionRatioLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414757)];
    extraLevelLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414768)];
    toolTip.ShowAlways = true;
  }
  /// <summary>
  /// Item order defines the stored byte, because LoadSettings and SaveSettings use the list index
  /// directly: power save 0 to 4, call allow type 0 to 3, contact show 0 to 2, language 0 to 1.
  /// Compression ratio is bound by value instead, so its byte does not depend on item position.
  /// </summary>
  private void FillComboBoxes()
  {
    powerSaveComboBox.Items.Clear();
    powerSaveComboBox.Items.AddRange(new object[5]
    {
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414779)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414726)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414737)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414748)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414823)]
    });
    helper.FitDropDownWidth(powerSaveComboBox);

    callAllowTypeComboBox.Items.Clear();
    callAllowTypeComboBox.Items.AddRange(new object[4]
    {
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424099)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424121)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424280)]
    });
    helper.FitDropDownWidth(callAllowTypeComboBox);

    contactShowComboBox.Items.Clear();
    contactShowComboBox.Items.AddRange(new object[3]
    {
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414834)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414845)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414792)]
    });
    helper.FitDropDownWidth(contactShowComboBox);

    compressionRatioComboBox.Items.Clear();
    // ValueMember and DisplayMember are set before DataSource so the binding uses them from the
    // start.
    compressionRatioComboBox.ValueMember = StringResolver.ResolveString(1506440822);
    compressionRatioComboBox.DisplayMember = StringResolver.ResolveString(1506440810);
    compressionRatioComboBox.DataSource = GetCompressionRatioItems();
    helper.FitDropDownWidth(compressionRatioComboBox);

    languageComboBox.Items.Clear();
    languageComboBox.Items.AddRange(new object[2]
    {
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414803)],
      RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414814)]
    });
    helper.FitDropDownWidth(languageComboBox);

    this.extraLevelLabel.Visible = this.extraLevelUpDown.Visible = false;
  }

  /// <summary>
  /// Each item's value string is parsed back to an integer in SaveSettings, so it must hold a
  /// number that fits in a byte.
  /// </summary>
  private IList<ListItem> GetCompressionRatioItems()
  {
    IList<ListItem> items = new List<ListItem>();
    items.Add(new ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414633)]));
    items.Add(new ListItem(StringResolver.ResolveString(1506437749), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414644)]));
    return items;
  }

  /// <summary>
  /// Each byte field is cast straight to an index or control value. A stored byte beyond a list's
  /// item count, or outside an up-down's Minimum and Maximum, throws when assigned.
  /// </summary>
  private void LoadSettings()
  {
    this.deviceNameTextBox.Text = helper.DecodeUnicodeName(((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucnDeviceName);
    this.passwordTextBox.Text = helper.DecodeAsciiText(((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucnPassword);
    this.languageComboBox.SelectedIndex = (int) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucLanguageType;
    this.voiceLevelUpDown.Value = (Decimal) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucVoiceLevel;

    // An empty stored program password leaves the text box as it was.
    if (!string.IsNullOrEmpty(((ConfigEditorForm) this.ParentForm).Document.GetProgramPassword()))
    {
      this.programPasswordTextBox.Text = ((ConfigEditorForm) this.ParentForm).Document.GetProgramPassword();
    }

    // At the minimum the up-down shows its MinimumText caption instead of the number.
    if (voiceLevelUpDown.Value == voiceLevelUpDown.Minimum)
      (voiceLevelUpDown as Control).Text = voiceLevelUpDown.MinimumText;
    // The stored byte counts 500-unit steps: helper.Multiply with 500 here and helper.Divide by
    // 500 in SaveSettings map between the two. For example, 3 shows as 1500 and saves back as 3.
    // The control allows 500 to 10000, so only stored values 1 to 20 fit.
    this.voiceDelayUpDown.Value = (Decimal) helper.Multiply((int) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucVoiceDelay, 500);

    this.powerSaveComboBox.SelectedIndex = (int) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucPowerSave;
    this.disableAllLedCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucDisableAllLed == 1;
    this.frequencyShowCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucFreqShow == 1;
    this.menuCloseCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucMenuClose == 1;

    this.contactShowComboBox.SelectedIndex = (int) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucContactShow;
    this.disableVoiceCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucDisableVoice == 1;
    // Setting Checked to the value it already has raises no CheckedChanged. The handler is called
    // directly so the dependent controls match the loaded state either way.
    disableVoiceCheckBox_CheckedChanged(disableVoiceCheckBox, null);
    this.voiceTipCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucVoiceTip == 1;
    this.channelIdleTipCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucChannelIdleTip == 1;
    this.callAllowTypeComboBox.SelectedIndex = (int) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucCallAllowTpye;
    // The stored value is scaled by 5: 24 shows as 120, the designer default. The control's
    // maximum of 635 matches a stored 127.
    this.lowPowerTipUpDown.Value = (Decimal) helper.Multiply((int) ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucLowPowerTip, 5);
    this.sideToneCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucSideTone == 1;
    this.decodeRightTipCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucDecodeRightTip == 1;
    // Matched by value string, not by position.
    byte ratio = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucVrCompressionRatio;
    this.compressionRatioComboBox.SelectedValue = ratio.ToString();
    // If no item has that value, SelectedValue stays null and the first item is chosen.
    // SaveSettings then writes that item's value in place of the original byte.
    if (compressionRatioComboBox.SelectedValue == null)
    {
      this.compressionRatioComboBox.SelectedIndex = 0;
    }
    this.voiceRecordCheckBox.Checked = ((ConfigEditorForm)this.ParentForm).Document.GetGeneralPara().ucnVoiceRecord == 1;
  }

  /// <summary>
  /// Reads the parameter block, overwrites every edited field, writes it back with SetGeneralPara,
  /// then stores the trimmed program password separately.
  /// </summary>
  private void SaveSettings()
  {
    string deviceName = this.deviceNameTextBox.Text;
    GENERAL_PARA_T para = ((ConfigEditorForm) this.ParentForm).Document.GetGeneralPara();
    // An empty name keeps the bytes already stored; otherwise the text is encoded with a length
    // argument of 33. The text box limits input to 16 characters.
    para.ucnDeviceName = deviceName != string.Empty ? helper.EncodeUnicodeName(deviceName, 33) : ((ConfigEditorForm) this.ParentForm).Document.GetGeneralPara().ucnDeviceName;
    // Anything but exactly six characters after trimming is cleared, so the stored password
    // becomes the padded encoding of an empty string. For example, "1234" is saved as empty.
    if (this.passwordTextBox.Text.Trim().Length != 6)
      this.passwordTextBox.Text = string.Empty;
    para.ucnPassword = helper.EncodeAsciiPadded(this.passwordTextBox.Text.Trim(), 6);
    para.ucLanguageType = (byte) this.languageComboBox.SelectedIndex;
    para.ucVoiceLevel = (byte) this.voiceLevelUpDown.Value;
    // Inverse of the load scaling: 1500 saves as 3.
    para.ucVoiceDelay = (byte) helper.Divide((int) this.voiceDelayUpDown.Value, 500);
    para.ucPowerSave = (byte) this.powerSaveComboBox.SelectedIndex;
    para.ucDisableAllLed = (byte) (this.disableAllLedCheckBox.Checked ? 1 : 0);
    para.ucFreqShow = (byte) (this.frequencyShowCheckBox.Checked ? 1 : 0);
    para.ucMenuClose = (byte) (this.menuCloseCheckBox.Checked ? 1 : 0);
    para.ucContactShow = (byte) this.contactShowComboBox.SelectedIndex;
    para.ucDisableVoice = (byte) (this.disableVoiceCheckBox.Checked ? 1 : 0);
    para.ucVoiceTip = (byte) (this.voiceTipCheckBox.Checked ? 1 : 0);
    para.ucChannelIdleTip = (byte) (this.channelIdleTipCheckBox.Checked ? 1 : 0);
    para.ucCallAllowTpye = (byte) this.callAllowTypeComboBox.SelectedIndex;
    // 120 saves as 24.
    para.ucLowPowerTip = (byte) helper.Divide((int) this.lowPowerTipUpDown.Value, 5);
    para.ucSideTone = (byte) (this.sideToneCheckBox.Checked ? 1 : 0);
    para.ucDecodeRightTip = (byte) (this.decodeRightTipCheckBox.Checked ? 1 : 0);
    // Relies on LoadSettings having left a selection. A null SelectedValue would throw here.
    para.ucVrCompressionRatio = (byte) Int32.Parse(this.compressionRatioComboBox.SelectedValue.ToString());
    para.ucnVoiceRecord = (byte) (this.voiceRecordCheckBox.Checked ? 1 : 0);
    ((ConfigEditorForm) this.ParentForm).Document.SetGeneralPara(para);
    ((ConfigEditorForm) this.ParentForm).Document.SetProgramPassword(this.programPasswordTextBox.Text.Trim());
  }
  /// <summary>
  /// Settings reach the document only when the whole panel validates, which happens as focus leaves
  /// it. Edits made before that exist only in the controls.
  /// </summary>
  private void DeviceSettingsPanel_Validated(object sender, EventArgs e)
  {
    this.SaveSettings();
  }
  /// <summary>
  /// Clicking empty panel space moves focus off the current editor, which runs that editor's
  /// Validating and Leave handlers.
  /// </summary>
  private void layoutPanel_Click(object sender, EventArgs e)
  {
    this.layoutPanel.Select();
  }
  /// <summary>
  /// Only digits and backspace are accepted; setting Handled drops every other key press.
  /// </summary>
  private void passwordTextBox_KeyPress(object sender, KeyPressEventArgs e)
  {
    if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
      return;
    e.Handled = true;
  }
  /// <summary>
  /// One to five digits raises an error and clears the box. An empty box is accepted, and MaxLength
  /// 6 stops longer input from being typed.
  /// </summary>
  private void passwordTextBox_Leave(object sender, EventArgs e)
  {
    if (this.passwordTextBox.Text.Trim().Length < 6 && this.passwordTextBox.Text.Trim().Length != 0)
    {
      int num = (int) BFDX_MessageBox.ErrorMessage(this.ownerForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414655)]);
      this.passwordTextBox.Text = string.Empty;
    }
  }
  /// <summary>
  /// The same six controls are switched together. Their values are still saved while disabled.
  /// </summary>
  private void disableVoiceCheckBox_CheckedChanged(object sender, EventArgs e)
  {
    if (this.disableVoiceCheckBox.Checked)
    {
      this.voiceTipCheckBox.Enabled = false;
      this.channelIdleTipCheckBox.Enabled = false;
      this.callAllowTypeLabel.Enabled = false;
      this.callAllowTypeComboBox.Enabled = false;
      sideToneCheckBox.Enabled = false;
      decodeRightTipCheckBox.Enabled = false;
    }
    else
    {
      this.voiceTipCheckBox.Enabled = true;
      this.channelIdleTipCheckBox.Enabled = true;
      this.callAllowTypeLabel.Enabled = true;
      this.callAllowTypeComboBox.Enabled = true;
      sideToneCheckBox.Enabled = true;
      decodeRightTipCheckBox.Enabled = true;
    }
  }
  private void deviceNameTextBox_Leave(object sender, EventArgs e)
  {
  }
  /// <summary>
  /// Cancelling keeps focus in the empty name box after the error, so focus cannot leave it until a
  /// name is entered.
  /// </summary>
  private void deviceNameTextBox_Validating(object sender, CancelEventArgs e)
  {
    if (this.deviceNameTextBox.Text.Length == 0)
    {
      int num = (int) BFDX_MessageBox.ErrorMessage(this.ParentForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414602)]);
      this.deviceNameTextBox.Focus();
      e.Cancel = true;
    }
  }

  /// <summary>
  /// Releases designer-created components before the base control disposes its child controls.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Places label and editor pairs in a two-column table: labels are right-anchored in column 0 and
  /// editors left-anchored in column 1, over 34 rows. The title and the two section headers span
  /// both columns. Several rows are hidden: the timeout, interval, low power tip and power save
  /// controls, the three extra option boxes and the extra level controls. SetLabelTexts overwrites
  /// the designer texts.
  /// </summary>
  private void InitializeComponent()
  {
    this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
    this.titleLabel = new System.Windows.Forms.Label();
    this.voiceLevelUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
    this.deviceNameLabel = new System.Windows.Forms.Label();
    this.deviceNameTextBox = new System.Windows.Forms.TextBox();
    this.languageLabel = new System.Windows.Forms.Label();
    this.languageComboBox = new System.Windows.Forms.ComboBox();
    this.voiceLevelLabel = new System.Windows.Forms.Label();
    this.voiceDelayLabel = new System.Windows.Forms.Label();
    this.powerSaveLabel = new System.Windows.Forms.Label();
    this.powerSaveComboBox = new System.Windows.Forms.ComboBox();
    this.disableAllLedCheckBox = new System.Windows.Forms.CheckBox();
    this.frequencyShowCheckBox = new System.Windows.Forms.CheckBox();
    this.menuCloseCheckBox = new System.Windows.Forms.CheckBox();
    this.extraOptionCheckBox1 = new System.Windows.Forms.CheckBox();
    this.extraOptionCheckBox2 = new System.Windows.Forms.CheckBox();
    this.extraOptionCheckBox3 = new System.Windows.Forms.CheckBox();
    this.timeoutLabel = new System.Windows.Forms.Label();
    this.intervalLabel = new System.Windows.Forms.Label();
    this.voiceSectionLabel = new System.Windows.Forms.Label();
    this.disableVoiceCheckBox = new System.Windows.Forms.CheckBox();
    this.voiceTipCheckBox = new System.Windows.Forms.CheckBox();
    this.channelIdleTipCheckBox = new System.Windows.Forms.CheckBox();
    this.callAllowTypeLabel = new System.Windows.Forms.Label();
    this.callAllowTypeComboBox = new System.Windows.Forms.ComboBox();
    this.lowPowerTipLabel = new System.Windows.Forms.Label();
    this.sideToneCheckBox = new System.Windows.Forms.CheckBox();
    this.decodeRightTipCheckBox = new System.Windows.Forms.CheckBox();
    this.voiceDelayUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
    this.timeoutUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
    this.intervalUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
    this.lowPowerTipUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
    this.passwordLabel = new System.Windows.Forms.Label();
    this.passwordTextBox = new System.Windows.Forms.TextBox();
    this.programPasswordLabel = new System.Windows.Forms.Label();
    this.programPasswordTextBox = new System.Windows.Forms.TextBox();
    this.recordSectionLabel = new System.Windows.Forms.Label();
    this.compressionRatioLabel = new System.Windows.Forms.Label();
    this.compressionRatioComboBox = new System.Windows.Forms.ComboBox();
    this.contactShowLabel = new System.Windows.Forms.Label();
    this.contactShowComboBox = new System.Windows.Forms.ComboBox();
    this.voiceRecordCheckBox = new System.Windows.Forms.CheckBox();
    this.extraLevelLabel = new System.Windows.Forms.Label();
    this.extraLevelUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
    this.layoutPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.voiceLevelUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.voiceDelayUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.timeoutUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lowPowerTipUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.extraLevelUpDown)).BeginInit();
    this.SuspendLayout();
    // 
    // layoutPanel
    // 
    this.layoutPanel.AutoScroll = true;
    this.layoutPanel.ColumnCount = 2;
    this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
    this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
    this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
    this.layoutPanel.Controls.Add(this.voiceLevelUpDown, 1, 6);
    this.layoutPanel.Controls.Add(this.deviceNameLabel, 0, 2);
    this.layoutPanel.Controls.Add(this.deviceNameTextBox, 1, 2);
    this.layoutPanel.Controls.Add(this.languageLabel, 0, 5);
    this.layoutPanel.Controls.Add(this.languageComboBox, 1, 5);
    this.layoutPanel.Controls.Add(this.voiceLevelLabel, 0, 6);
    this.layoutPanel.Controls.Add(this.voiceDelayLabel, 0, 7);
    this.layoutPanel.Controls.Add(this.powerSaveLabel, 0, 8);
    this.layoutPanel.Controls.Add(this.powerSaveComboBox, 1, 8);
    this.layoutPanel.Controls.Add(this.disableAllLedCheckBox, 0, 9);
    this.layoutPanel.Controls.Add(this.frequencyShowCheckBox, 0, 10);
    this.layoutPanel.Controls.Add(this.menuCloseCheckBox, 0, 11);
    this.layoutPanel.Controls.Add(this.extraOptionCheckBox1, 0, 14);
    this.layoutPanel.Controls.Add(this.extraOptionCheckBox2, 0, 15);
    this.layoutPanel.Controls.Add(this.extraOptionCheckBox3, 0, 16);
    this.layoutPanel.Controls.Add(this.timeoutLabel, 0, 17);
    this.layoutPanel.Controls.Add(this.intervalLabel, 0, 18);
    this.layoutPanel.Controls.Add(this.voiceSectionLabel, 0, 20);
    this.layoutPanel.Controls.Add(this.disableVoiceCheckBox, 0, 21);
    this.layoutPanel.Controls.Add(this.voiceTipCheckBox, 0, 22);
    this.layoutPanel.Controls.Add(this.channelIdleTipCheckBox, 0, 23);
    this.layoutPanel.Controls.Add(this.callAllowTypeLabel, 0, 24);
    this.layoutPanel.Controls.Add(this.callAllowTypeComboBox, 1, 24);
    this.layoutPanel.Controls.Add(this.lowPowerTipLabel, 0, 25);
    this.layoutPanel.Controls.Add(this.sideToneCheckBox, 0, 26);
    this.layoutPanel.Controls.Add(this.decodeRightTipCheckBox, 0, 27);
    this.layoutPanel.Controls.Add(this.voiceDelayUpDown, 1, 7);
    this.layoutPanel.Controls.Add(this.timeoutUpDown, 1, 17);
    this.layoutPanel.Controls.Add(this.intervalUpDown, 1, 18);
    this.layoutPanel.Controls.Add(this.lowPowerTipUpDown, 1, 25);
    this.layoutPanel.Controls.Add(this.passwordLabel, 0, 4);
    this.layoutPanel.Controls.Add(this.passwordTextBox, 1, 4);
    this.layoutPanel.Controls.Add(this.programPasswordLabel, 0, 3);
    this.layoutPanel.Controls.Add(this.programPasswordTextBox, 1, 3);
    this.layoutPanel.Controls.Add(this.recordSectionLabel, 0, 29);
    this.layoutPanel.Controls.Add(this.compressionRatioLabel, 0, 31);
    this.layoutPanel.Controls.Add(this.compressionRatioComboBox, 1, 31);
    this.layoutPanel.Controls.Add(this.contactShowLabel, 0, 12);
    this.layoutPanel.Controls.Add(this.contactShowComboBox, 1, 12);
    this.layoutPanel.Controls.Add(this.voiceRecordCheckBox, 0, 30);
    this.layoutPanel.Controls.Add(this.extraLevelLabel, 0, 13);
    this.layoutPanel.Controls.Add(this.extraLevelUpDown, 1, 13);
    this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.layoutPanel.Location = new System.Drawing.Point(0, 0);
    this.layoutPanel.Name = StringResolver.ResolveString(1506439353);
    this.layoutPanel.RowCount = 34;
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.layoutPanel.Size = new System.Drawing.Size(609, 779);
    this.layoutPanel.TabIndex = 0;
    this.layoutPanel.Click += new System.EventHandler(this.layoutPanel_Click);
    // 
    // titleLabel
    // 
    this.titleLabel.AutoSize = true;
    this.titleLabel.BackColor = System.Drawing.Color.LightSkyBlue;
    this.layoutPanel.SetColumnSpan(this.titleLabel, 2);
    this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.titleLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
    this.titleLabel.Location = new System.Drawing.Point(0, 0);
    this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
    this.titleLabel.Name = StringResolver.ResolveString(1506414613);
    this.titleLabel.Size = new System.Drawing.Size(609, 25);
    this.titleLabel.TabIndex = 58;
    this.titleLabel.Text = StringResolver.ResolveString(1506414698);
    this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // voiceLevelUpDown
    // 
    this.voiceLevelUpDown.Arithmetic = true;
    this.voiceLevelUpDown.Location = new System.Drawing.Point(309, 155);
    this.voiceLevelUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.voiceLevelUpDown.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
    this.voiceLevelUpDown.MaximumText = null;
    this.voiceLevelUpDown.MinimumText = StringResolver.ResolveString(1506438050);
    this.voiceLevelUpDown.Name = StringResolver.ResolveString(1506414717);
    this.voiceLevelUpDown.Size = new System.Drawing.Size(128, 21);
    this.voiceLevelUpDown.TabIndex = 32;
    // 
    // deviceNameLabel
    // 
    this.deviceNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.deviceNameLabel.AutoSize = true;
    this.deviceNameLabel.Location = new System.Drawing.Point(290, 52);
    this.deviceNameLabel.Name = StringResolver.ResolveString(1506414676);
    this.deviceNameLabel.Size = new System.Drawing.Size(11, 12);
    this.deviceNameLabel.TabIndex = 0;
    this.deviceNameLabel.Text = StringResolver.ResolveString(1506434931);
    // 
    // deviceNameTextBox
    // 
    this.deviceNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.deviceNameTextBox.Location = new System.Drawing.Point(309, 48);
    this.deviceNameTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.deviceNameTextBox.MaxLength = 16;
    this.deviceNameTextBox.Name = StringResolver.ResolveString(1506415532);
    this.deviceNameTextBox.Size = new System.Drawing.Size(128, 21);
    this.deviceNameTextBox.TabIndex = 1;
    this.deviceNameTextBox.Leave += new System.EventHandler(this.deviceNameTextBox_Leave);
    this.deviceNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.deviceNameTextBox_Validating);
    // 
    // languageLabel
    // 
    this.languageLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.languageLabel.AutoSize = true;
    this.languageLabel.Location = new System.Drawing.Point(236, 133);
    this.languageLabel.Name = StringResolver.ResolveString(1506415492);
    this.languageLabel.Size = new System.Drawing.Size(65, 12);
    this.languageLabel.TabIndex = 4;
    this.languageLabel.Text = StringResolver.ResolveString(1506415517);
    // 
    // languageComboBox
    // 
    this.languageComboBox.Dock = System.Windows.Forms.DockStyle.Left;
    this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.languageComboBox.FormattingEnabled = true;
    this.languageComboBox.Location = new System.Drawing.Point(309, 129);
    this.languageComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.languageComboBox.Name = StringResolver.ResolveString(1506415598);
    this.languageComboBox.Size = new System.Drawing.Size(128, 20);
    this.languageComboBox.TabIndex = 5;
    // 
    // voiceLevelLabel
    // 
    this.voiceLevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.voiceLevelLabel.AutoSize = true;
    this.voiceLevelLabel.Location = new System.Drawing.Point(236, 159);
    this.voiceLevelLabel.Name = StringResolver.ResolveString(1506415559);
    this.voiceLevelLabel.Size = new System.Drawing.Size(65, 12);
    this.voiceLevelLabel.TabIndex = 6;
    this.voiceLevelLabel.Text = StringResolver.ResolveString(1506415582);
    // 
    // voiceDelayLabel
    // 
    this.voiceDelayLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.voiceDelayLabel.AutoSize = true;
    this.voiceDelayLabel.Location = new System.Drawing.Point(152, 186);
    this.voiceDelayLabel.Name = StringResolver.ResolveString(1506415407);
    this.voiceDelayLabel.Size = new System.Drawing.Size(149, 12);
    this.voiceDelayLabel.TabIndex = 8;
    this.voiceDelayLabel.Text = StringResolver.ResolveString(1506415366);
    // 
    // powerSaveLabel
    // 
    this.powerSaveLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.powerSaveLabel.AutoSize = true;
    this.powerSaveLabel.Location = new System.Drawing.Point(236, 213);
    this.powerSaveLabel.Name = StringResolver.ResolveString(1506415463);
    this.powerSaveLabel.Size = new System.Drawing.Size(65, 12);
    this.powerSaveLabel.TabIndex = 10;
    this.powerSaveLabel.Text = StringResolver.ResolveString(1506415485);
    this.powerSaveLabel.Visible = false;
    // 
    // powerSaveComboBox
    // 
    this.powerSaveComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.powerSaveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.powerSaveComboBox.DropDownWidth = 240;
    this.powerSaveComboBox.FormattingEnabled = true;
    this.powerSaveComboBox.Location = new System.Drawing.Point(309, 209);
    this.powerSaveComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.powerSaveComboBox.Name = StringResolver.ResolveString(1506415438);
    this.powerSaveComboBox.Size = new System.Drawing.Size(128, 20);
    this.powerSaveComboBox.TabIndex = 11;
    this.powerSaveComboBox.Visible = false;
    // 
    // disableAllLedCheckBox
    // 
    this.disableAllLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.disableAllLedCheckBox.AutoSize = true;
    this.disableAllLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.disableAllLedCheckBox.Location = new System.Drawing.Point(211, 235);
    this.disableAllLedCheckBox.Name = StringResolver.ResolveString(1506415268);
    this.disableAllLedCheckBox.Size = new System.Drawing.Size(90, 16);
    this.disableAllLedCheckBox.TabIndex = 12;
    this.disableAllLedCheckBox.Text = StringResolver.ResolveString(1506415294);
    this.disableAllLedCheckBox.UseVisualStyleBackColor = true;
    // 
    // frequencyShowCheckBox
    // 
    this.frequencyShowCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.frequencyShowCheckBox.AutoSize = true;
    this.frequencyShowCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.frequencyShowCheckBox.Location = new System.Drawing.Point(229, 257);
    this.frequencyShowCheckBox.Name = StringResolver.ResolveString(1506415251);
    this.frequencyShowCheckBox.Size = new System.Drawing.Size(72, 16);
    this.frequencyShowCheckBox.TabIndex = 13;
    this.frequencyShowCheckBox.Text = StringResolver.ResolveString(1506415336);
    this.frequencyShowCheckBox.UseVisualStyleBackColor = true;
    // 
    // menuCloseCheckBox
    // 
    this.menuCloseCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.menuCloseCheckBox.AutoSize = true;
    this.menuCloseCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.menuCloseCheckBox.Location = new System.Drawing.Point(217, 279);
    this.menuCloseCheckBox.Name = StringResolver.ResolveString(1506415351);
    this.menuCloseCheckBox.Size = new System.Drawing.Size(84, 16);
    this.menuCloseCheckBox.TabIndex = 14;
    this.menuCloseCheckBox.Text = StringResolver.ResolveString(1506415309);
    this.menuCloseCheckBox.UseVisualStyleBackColor = true;
    // 
    // extraOptionCheckBox1
    // 
    this.extraOptionCheckBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.extraOptionCheckBox1.AutoSize = true;
    this.extraOptionCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.extraOptionCheckBox1.Location = new System.Drawing.Point(205, 354);
    this.extraOptionCheckBox1.Name = StringResolver.ResolveString(1506415326);
    this.extraOptionCheckBox1.Size = new System.Drawing.Size(96, 16);
    this.extraOptionCheckBox1.TabIndex = 15;
    this.extraOptionCheckBox1.Text = StringResolver.ResolveString(1506415162);
    this.extraOptionCheckBox1.UseVisualStyleBackColor = true;
    this.extraOptionCheckBox1.Visible = false;
    // 
    // extraOptionCheckBox2
    // 
    this.extraOptionCheckBox2.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.extraOptionCheckBox2.AutoSize = true;
    this.extraOptionCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.extraOptionCheckBox2.Location = new System.Drawing.Point(205, 376);
    this.extraOptionCheckBox2.Name = StringResolver.ResolveString(1506415117);
    this.extraOptionCheckBox2.Size = new System.Drawing.Size(96, 16);
    this.extraOptionCheckBox2.TabIndex = 16;
    this.extraOptionCheckBox2.Text = StringResolver.ResolveString(1506415207);
    this.extraOptionCheckBox2.UseVisualStyleBackColor = true;
    this.extraOptionCheckBox2.Visible = false;
    // 
    // extraOptionCheckBox3
    // 
    this.extraOptionCheckBox3.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.extraOptionCheckBox3.AutoSize = true;
    this.extraOptionCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.extraOptionCheckBox3.Location = new System.Drawing.Point(205, 398);
    this.extraOptionCheckBox3.Name = StringResolver.ResolveString(1506415226);
    this.extraOptionCheckBox3.Size = new System.Drawing.Size(96, 16);
    this.extraOptionCheckBox3.TabIndex = 17;
    this.extraOptionCheckBox3.Text = StringResolver.ResolveString(1506415191);
    this.extraOptionCheckBox3.UseVisualStyleBackColor = true;
    this.extraOptionCheckBox3.Visible = false;
    // 
    // timeoutLabel
    // 
    this.timeoutLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.timeoutLabel.AutoSize = true;
    this.timeoutLabel.Location = new System.Drawing.Point(164, 424);
    this.timeoutLabel.Name = StringResolver.ResolveString(1506416042);
    this.timeoutLabel.Size = new System.Drawing.Size(137, 12);
    this.timeoutLabel.TabIndex = 18;
    this.timeoutLabel.Text = StringResolver.ResolveString(1506416006);
    this.timeoutLabel.Visible = false;
    // 
    // intervalLabel
    // 
    this.intervalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.intervalLabel.AutoSize = true;
    this.intervalLabel.Location = new System.Drawing.Point(176, 451);
    this.intervalLabel.Name = StringResolver.ResolveString(1506416101);
    this.intervalLabel.Size = new System.Drawing.Size(125, 12);
    this.intervalLabel.TabIndex = 20;
    this.intervalLabel.Text = StringResolver.ResolveString(1506416126);
    this.intervalLabel.Visible = false;
    // 
    // voiceSectionLabel
    // 
    this.voiceSectionLabel.AutoSize = true;
    this.voiceSectionLabel.BackColor = System.Drawing.Color.LightSkyBlue;
    this.layoutPanel.SetColumnSpan(this.voiceSectionLabel, 2);
    this.voiceSectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.voiceSectionLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    this.voiceSectionLabel.Location = new System.Drawing.Point(0, 491);
    this.voiceSectionLabel.Margin = new System.Windows.Forms.Padding(0);
    this.voiceSectionLabel.Name = StringResolver.ResolveString(1506428540);
    this.voiceSectionLabel.Size = new System.Drawing.Size(609, 30);
    this.voiceSectionLabel.TabIndex = 22;
    this.voiceSectionLabel.Text = StringResolver.ResolveString(1506416091);
    this.voiceSectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // disableVoiceCheckBox
    // 
    this.disableVoiceCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.disableVoiceCheckBox.AutoSize = true;
    this.disableVoiceCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.disableVoiceCheckBox.Location = new System.Drawing.Point(229, 524);
    this.disableVoiceCheckBox.Name = StringResolver.ResolveString(1506415914);
    this.disableVoiceCheckBox.Size = new System.Drawing.Size(72, 16);
    this.disableVoiceCheckBox.TabIndex = 23;
    this.disableVoiceCheckBox.Text = StringResolver.ResolveString(1506415875);
    this.disableVoiceCheckBox.UseVisualStyleBackColor = true;
    this.disableVoiceCheckBox.CheckedChanged += new System.EventHandler(this.disableVoiceCheckBox_CheckedChanged);
    // 
    // voiceTipCheckBox
    // 
    this.voiceTipCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.voiceTipCheckBox.AutoSize = true;
    this.voiceTipCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.voiceTipCheckBox.Location = new System.Drawing.Point(229, 546);
    this.voiceTipCheckBox.Name = StringResolver.ResolveString(1506415890);
    this.voiceTipCheckBox.Size = new System.Drawing.Size(72, 16);
    this.voiceTipCheckBox.TabIndex = 24;
    this.voiceTipCheckBox.Text = StringResolver.ResolveString(1506415975);
    this.voiceTipCheckBox.UseVisualStyleBackColor = true;
    // 
    // channelIdleTipCheckBox
    // 
    this.channelIdleTipCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.channelIdleTipCheckBox.AutoSize = true;
    this.channelIdleTipCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.channelIdleTipCheckBox.Location = new System.Drawing.Point(205, 568);
    this.channelIdleTipCheckBox.Name = StringResolver.ResolveString(1506415990);
    this.channelIdleTipCheckBox.Size = new System.Drawing.Size(96, 16);
    this.channelIdleTipCheckBox.TabIndex = 25;
    this.channelIdleTipCheckBox.Text = StringResolver.ResolveString(1506415953);
    this.channelIdleTipCheckBox.UseVisualStyleBackColor = true;
    // 
    // callAllowTypeLabel
    // 
    this.callAllowTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.callAllowTypeLabel.AutoSize = true;
    this.callAllowTypeLabel.Location = new System.Drawing.Point(188, 594);
    this.callAllowTypeLabel.Name = StringResolver.ResolveString(1506415780);
    this.callAllowTypeLabel.Size = new System.Drawing.Size(113, 12);
    this.callAllowTypeLabel.TabIndex = 26;
    this.callAllowTypeLabel.Text = StringResolver.ResolveString(1506415806);
    // 
    // callAllowTypeComboBox
    // 
    this.callAllowTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.callAllowTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.callAllowTypeComboBox.DropDownWidth = 245;
    this.callAllowTypeComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    this.callAllowTypeComboBox.FormattingEnabled = true;
    this.callAllowTypeComboBox.Location = new System.Drawing.Point(309, 590);
    this.callAllowTypeComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.callAllowTypeComboBox.Name = StringResolver.ResolveString(1506415767);
    this.callAllowTypeComboBox.Size = new System.Drawing.Size(128, 20);
    this.callAllowTypeComboBox.TabIndex = 27;
    // 
    // lowPowerTipLabel
    // 
    this.lowPowerTipLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.lowPowerTipLabel.AutoSize = true;
    this.lowPowerTipLabel.Location = new System.Drawing.Point(128, 620);
    this.lowPowerTipLabel.Name = StringResolver.ResolveString(1506415857);
    this.lowPowerTipLabel.Size = new System.Drawing.Size(173, 12);
    this.lowPowerTipLabel.TabIndex = 28;
    this.lowPowerTipLabel.Text = StringResolver.ResolveString(1506415817);
    this.lowPowerTipLabel.Visible = false;
    // 
    // sideToneCheckBox
    // 
    this.sideToneCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.sideToneCheckBox.AutoSize = true;
    this.sideToneCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.sideToneCheckBox.Location = new System.Drawing.Point(229, 643);
    this.sideToneCheckBox.Name = StringResolver.ResolveString(1506415660);
    this.sideToneCheckBox.Size = new System.Drawing.Size(72, 16);
    this.sideToneCheckBox.TabIndex = 30;
    this.sideToneCheckBox.Text = StringResolver.ResolveString(1506415617);
    this.sideToneCheckBox.UseVisualStyleBackColor = true;
    // 
    // decodeRightTipCheckBox
    // 
    this.decodeRightTipCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.decodeRightTipCheckBox.AutoSize = true;
    this.decodeRightTipCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.decodeRightTipCheckBox.Location = new System.Drawing.Point(109, 665);
    this.decodeRightTipCheckBox.Name = StringResolver.ResolveString(1506415632);
    this.decodeRightTipCheckBox.Size = new System.Drawing.Size(192, 16);
    this.decodeRightTipCheckBox.TabIndex = 31;
    this.decodeRightTipCheckBox.Text = StringResolver.ResolveString(1506415723);
    this.decodeRightTipCheckBox.UseVisualStyleBackColor = true;
    // 
    // voiceDelayUpDown
    // 
    this.voiceDelayUpDown.Arithmetic = true;
    this.voiceDelayUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0 });
    this.voiceDelayUpDown.Location = new System.Drawing.Point(309, 182);
    this.voiceDelayUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.voiceDelayUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
    this.voiceDelayUpDown.MaximumText = null;
    this.voiceDelayUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
    this.voiceDelayUpDown.MinimumText = string.Empty;
    this.voiceDelayUpDown.Name = StringResolver.ResolveString(1506415694);
    this.voiceDelayUpDown.Size = new System.Drawing.Size(128, 21);
    this.voiceDelayUpDown.TabIndex = 61;
    this.voiceDelayUpDown.Value = new decimal(new int[] { 500, 0, 0, 0 });
    // 
    // timeoutUpDown
    // 
    this.timeoutUpDown.Arithmetic = true;
    this.timeoutUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
    this.timeoutUpDown.Location = new System.Drawing.Point(309, 420);
    this.timeoutUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.timeoutUpDown.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
    this.timeoutUpDown.MaximumText = null;
    this.timeoutUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
    this.timeoutUpDown.MinimumText = string.Empty;
    this.timeoutUpDown.Name = StringResolver.ResolveString(1506416549);
    this.timeoutUpDown.Size = new System.Drawing.Size(131, 21);
    this.timeoutUpDown.TabIndex = 62;
    this.timeoutUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
    this.timeoutUpDown.Visible = false;
    // 
    // intervalUpDown
    // 
    this.intervalUpDown.Arithmetic = true;
    this.intervalUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0 });
    this.intervalUpDown.Location = new System.Drawing.Point(309, 447);
    this.intervalUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.intervalUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
    this.intervalUpDown.MaximumText = null;
    this.intervalUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
    this.intervalUpDown.MinimumText = string.Empty;
    this.intervalUpDown.Name = StringResolver.ResolveString(1506416513);
    this.intervalUpDown.Size = new System.Drawing.Size(131, 21);
    this.intervalUpDown.TabIndex = 63;
    this.intervalUpDown.Value = new decimal(new int[] { 500, 0, 0, 0 });
    this.intervalUpDown.Visible = false;
    // 
    // lowPowerTipUpDown
    // 
    this.lowPowerTipUpDown.Arithmetic = true;
    this.lowPowerTipUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
    this.lowPowerTipUpDown.Location = new System.Drawing.Point(309, 616);
    this.lowPowerTipUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.lowPowerTipUpDown.Maximum = new decimal(new int[] { 635, 0, 0, 0 });
    this.lowPowerTipUpDown.MaximumText = null;
    this.lowPowerTipUpDown.MinimumText = string.Empty;
    this.lowPowerTipUpDown.Name = StringResolver.ResolveString(1506416538);
    this.lowPowerTipUpDown.Size = new System.Drawing.Size(131, 21);
    this.lowPowerTipUpDown.TabIndex = 64;
    this.lowPowerTipUpDown.Value = new decimal(new int[] { 120, 0, 0, 0 });
    this.lowPowerTipUpDown.Visible = false;
    // 
    // passwordLabel
    // 
    this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.passwordLabel.AutoSize = true;
    this.passwordLabel.Location = new System.Drawing.Point(236, 106);
    this.passwordLabel.Name = StringResolver.ResolveString(1506416626);
    this.passwordLabel.Size = new System.Drawing.Size(65, 12);
    this.passwordLabel.TabIndex = 2;
    this.passwordLabel.Text = StringResolver.ResolveString(1506416584);
    // 
    // passwordTextBox
    // 
    this.passwordTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.passwordTextBox.Location = new System.Drawing.Point(309, 102);
    this.passwordTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.passwordTextBox.MaxLength = 6;
    this.passwordTextBox.Name = StringResolver.ResolveString(1506416601);
    this.passwordTextBox.PasswordChar = '*';
    this.passwordTextBox.Size = new System.Drawing.Size(128, 21);
    this.passwordTextBox.TabIndex = 3;
    this.passwordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passwordTextBox_KeyPress);
    this.passwordTextBox.Leave += new System.EventHandler(this.passwordTextBox_Leave);
    // 
    // programPasswordLabel
    // 
    this.programPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.programPasswordLabel.AutoSize = true;
    this.programPasswordLabel.Location = new System.Drawing.Point(236, 79);
    this.programPasswordLabel.Name = StringResolver.ResolveString(1506416431);
    this.programPasswordLabel.Size = new System.Drawing.Size(65, 12);
    this.programPasswordLabel.TabIndex = 59;
    this.programPasswordLabel.Text = StringResolver.ResolveString(1506416390);
    // 
    // programPasswordTextBox
    // 
    this.programPasswordTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.programPasswordTextBox.Location = new System.Drawing.Point(309, 75);
    this.programPasswordTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.programPasswordTextBox.MaxLength = 8;
    this.programPasswordTextBox.Name = StringResolver.ResolveString(1506416407);
    this.programPasswordTextBox.PasswordChar = '*';
    this.programPasswordTextBox.Size = new System.Drawing.Size(128, 21);
    this.programPasswordTextBox.TabIndex = 60;
    // 
    // recordSectionLabel
    // 
    this.recordSectionLabel.AutoSize = true;
    this.recordSectionLabel.BackColor = System.Drawing.Color.LightSkyBlue;
    this.layoutPanel.SetColumnSpan(this.recordSectionLabel, 2);
    this.recordSectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.recordSectionLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    this.recordSectionLabel.Location = new System.Drawing.Point(0, 704);
    this.recordSectionLabel.Margin = new System.Windows.Forms.Padding(0);
    this.recordSectionLabel.Name = StringResolver.ResolveString(1506418626);
    this.recordSectionLabel.Size = new System.Drawing.Size(609, 30);
    this.recordSectionLabel.TabIndex = 65;
    this.recordSectionLabel.Text = StringResolver.ResolveString(1506416494);
    this.recordSectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // compressionRatioLabel
    // 
    this.compressionRatioLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.compressionRatioLabel.AutoSize = true;
    this.compressionRatioLabel.Location = new System.Drawing.Point(224, 763);
    this.compressionRatioLabel.Name = StringResolver.ResolveString(1506416505);
    this.compressionRatioLabel.Size = new System.Drawing.Size(77, 12);
    this.compressionRatioLabel.TabIndex = 66;
    this.compressionRatioLabel.Text = StringResolver.ResolveString(1506416472);
    // 
    // compressionRatioComboBox
    // 
    this.compressionRatioComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.compressionRatioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.compressionRatioComboBox.FormattingEnabled = true;
    this.compressionRatioComboBox.Location = new System.Drawing.Point(309, 759);
    this.compressionRatioComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.compressionRatioComboBox.Name = StringResolver.ResolveString(1506416299);
    this.compressionRatioComboBox.Size = new System.Drawing.Size(128, 20);
    this.compressionRatioComboBox.TabIndex = 67;
    // 
    // contactShowLabel
    // 
    this.contactShowLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.contactShowLabel.AutoSize = true;
    this.contactShowLabel.Location = new System.Drawing.Point(200, 305);
    this.contactShowLabel.Name = StringResolver.ResolveString(1506416266);
    this.contactShowLabel.Size = new System.Drawing.Size(101, 12);
    this.contactShowLabel.TabIndex = 68;
    this.contactShowLabel.Text = StringResolver.ResolveString(1506416354);
    // 
    // contactShowComboBox
    // 
    this.contactShowComboBox.Dock = System.Windows.Forms.DockStyle.Left;
    this.contactShowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.contactShowComboBox.DropDownWidth = 220;
    this.contactShowComboBox.FormattingEnabled = true;
    this.contactShowComboBox.Location = new System.Drawing.Point(309, 301);
    this.contactShowComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.contactShowComboBox.Name = StringResolver.ResolveString(1506416377);
    this.contactShowComboBox.Size = new System.Drawing.Size(128, 20);
    this.contactShowComboBox.TabIndex = 69;
    // 
    // voiceRecordCheckBox
    // 
    this.voiceRecordCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.voiceRecordCheckBox.AutoSize = true;
    this.voiceRecordCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.voiceRecordCheckBox.Location = new System.Drawing.Point(253, 737);
    this.voiceRecordCheckBox.Name = StringResolver.ResolveString(1506416337);
    this.voiceRecordCheckBox.Size = new System.Drawing.Size(48, 16);
    this.voiceRecordCheckBox.TabIndex = 70;
    this.voiceRecordCheckBox.Text = StringResolver.ResolveString(1506416494);
    this.voiceRecordCheckBox.UseVisualStyleBackColor = true;
    // 
    // extraLevelLabel
    // 
    this.extraLevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
    this.extraLevelLabel.AutoSize = true;
    this.extraLevelLabel.Location = new System.Drawing.Point(212, 331);
    this.extraLevelLabel.Name = StringResolver.ResolveString(1506416170);
    this.extraLevelLabel.Size = new System.Drawing.Size(89, 12);
    this.extraLevelLabel.TabIndex = 71;
    this.extraLevelLabel.Text = StringResolver.ResolveString(1506416131);
    this.extraLevelLabel.Visible = false;
    // 
    // extraLevelUpDown
    // 
    this.extraLevelUpDown.Arithmetic = true;
    this.extraLevelUpDown.Location = new System.Drawing.Point(309, 327);
    this.extraLevelUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
    this.extraLevelUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
    this.extraLevelUpDown.MaximumText = null;
    this.extraLevelUpDown.MinimumText = string.Empty;
    this.extraLevelUpDown.Name = StringResolver.ResolveString(1506416152);
    this.extraLevelUpDown.Size = new System.Drawing.Size(128, 21);
    this.extraLevelUpDown.TabIndex = 72;
    this.extraLevelUpDown.Visible = false;
    // 
    // DeviceSettingsPanel
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.Controls.Add(this.layoutPanel);
    this.Name = StringResolver.ResolveString(1506416241);
    this.Size = new System.Drawing.Size(609, 779);
    this.Load += new System.EventHandler(this.DeviceSettingsPanel_Load);
    this.Validated += new System.EventHandler(this.DeviceSettingsPanel_Validated);
    this.layoutPanel.ResumeLayout(false);
    this.layoutPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.voiceLevelUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.voiceDelayUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.timeoutUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lowPowerTipUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.extraLevelUpDown)).EndInit();
    this.ResumeLayout(false);
  }
}
