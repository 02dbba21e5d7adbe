/*
 * Edits one two-tone contact record held in a radio configuration, inside a form owned by the
 * caller. The constructor keeps the record, the configuration and the owner form, builds the
 * controls and fills both drop-down lists. The Load event then sets the label texts and copies the
 * record into the controls. Save checks the name, writes the controls back into the record, adds
 * or replaces it in the configuration's contact list, and closes the parent form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using BFDX.Windows.Forms;
using BFDX_Common;
using AppConfig.Model;
public sealed class TwoToneContactEditor : UserControl
{
    private RadioConfig config;
    private Form ownerForm;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel layoutPanel;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Label sendFormatLabel;
    private ComboBox sendFormatComboBox;
    private Label systemLabel;
    private ComboBox systemComboBox;
    private Label firstToneLabel;
    private ExNumericUpDown firstToneUpDown;
    private Label secondToneLabel;
    private ExNumericUpDown secondToneUpDown;
    private Button saveButton;
    private Button returnButton;
    private RadioDataHelper helper = new RadioDataHelper();
    private TwoToneService twoToneService = new TwoToneService();
    /// <summary>
    /// Replaced by the constructor argument; an ucId of 255 marks a record not yet in the
    /// configuration.
    /// </summary>
    private TWO_TONE_CONTACT_T contact = new TWO_TONE_CONTACT_T();
    #region { Constructor
    public TwoToneContactEditor(Form owner, TWO_TONE_CONTACT_T twoToneContact, RadioConfig radioConfig)
    {
        ownerForm = owner; config = radioConfig; contact = twoToneContact;
        InitializeComponent();
        // Lists are filled before Load, so LoadContact can select by index and by value.
        LoadLists();
    }
    #endregion Constructor }

    #region { Load

    private void TwoToneContactEditor_Load(object sender, System.EventArgs e) {
        ApplyLanguage();
        LoadContact();
    }
    private void ApplyLanguage()
    {
        nameLabel.Text = RadioDataHelper.ButtonLabels["tt_contact_name"];
        sendFormatLabel.Text = RadioDataHelper.ButtonLabels["tt_send_format"];
        systemLabel.Text = RadioDataHelper.ButtonLabels["tt_system"];
        firstToneLabel.Text = RadioDataHelper.ButtonLabels["tt_first_tone"];
        secondToneLabel.Text = RadioDataHelper.ButtonLabels["tt_second_tone"];
        saveButton.Text = RadioDataHelper.ButtonLabels["btn_save"];
        returnButton.Text = RadioDataHelper.ButtonLabels["btn_return"];
    }
    #endregion Load }
    private void LoadLists()
    {
        sendFormatComboBox.Items.Clear(); ComboBox.ObjectCollection items = sendFormatComboBox.Items;
        object[] formats = new object[2];
        formats[0] = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506425321)];
        formats[1] = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506425332)];
        items.AddRange(formats); helper.FitDropDownWidth(sendFormatComboBox); systemComboBox.Items.Clear();
        // Items bind through "Key" and "Value" properties; LoadContact selects by the key as a
        // string.
        systemComboBox.DisplayMember = "Value"; systemComboBox.ValueMember = "Key"; systemComboBox.DataSource = twoToneService.GetSystemItems(config); helper.FitDropDownWidth(systemComboBox);
    }
    private void LoadContact()
    {
        // Setting SelectedIndex raises SendFormatComboBox_SelectedIndexChanged, which sets whether
        // the second tone is enabled. Frequencies are stored in tenths of a hertz: 5000 becomes
        // 500.0, and 0 becomes 0.0, which is below 310 and so is raised to 310, the control's
        // Minimum.
        sendFormatComboBox.SelectedIndex = (int)contact.ucSendFormat; systemComboBox.SelectedValue = contact.ucTwoToneSys.ToString(); firstToneUpDown.Value = helper.DivideAsDecimal(contact.usFistToneFreq, 10) < 310 ? 310 : helper.DivideAsDecimal(contact.usFistToneFreq, 10); secondToneUpDown.Value = helper.DivideAsDecimal(contact.usSecondToneFreq, 10) < 310 ? 310 : helper.DivideAsDecimal(contact.usSecondToneFreq, 10); nameTextBox.Text = helper.DecodeUnicodeName(contact.ucnName);
    }
    private void SaveContact()
    {
        // An empty or duplicate name falls back to the stored name, although SaveButton_Click
        // already rejects both. Tones are scaled back by 10, so 500.0 becomes 5000. With ucId 255
        // the record gets a free id and is appended; otherwise it replaces the list entry with the
        // same id.
        string oldName = helper.DecodeUnicodeName(contact.ucnName); if (nameTextBox.Text.Trim() == string.Empty) { nameTextBox.Text = oldName; } if (twoToneService.ContactNameExists(nameTextBox.Text.Trim(), contact.ucId, config)) { nameTextBox.Text = oldName; } contact.ucSendFormat = (byte)sendFormatComboBox.SelectedIndex; contact.ucTwoToneSys = (byte)int.Parse(systemComboBox.SelectedValue.ToString()); contact.usFistToneFreq = (ushort)helper.ScaleToInt(firstToneUpDown.Value, 10); contact.usSecondToneFreq = (ushort)helper.ScaleToInt(secondToneUpDown.Value, 10); contact.ucnName = helper.EncodeUnicodeName(nameTextBox.Text.Trim(), 33); if (contact.ucId == 255) { contact.ucId = twoToneService.FindFreeContactId(config); config.GetTwoToneContacts().Add(contact); return; } for (int i = 0; i < config.GetTwoToneContacts().Count; i++) { if (contact.ucId == config.GetTwoToneContacts()[i].ucId) { config.GetTwoToneContacts()[i] = contact; return; } }
    }
    private void ReturnButton_Click(object sender, System.EventArgs e)
    {
        this.ParentForm.Close();
    }
    private void SaveButton_Click(object sender, System.EventArgs e)
    {
        // Each failed check shows an error over the owner form, focuses the name box and leaves
        // the dialog open.
        if (nameTextBox.Text.Trim() == string.Empty) { BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels["tip_name_empty"]); nameTextBox.Focus(); return; } if (twoToneService.ContactNameExists(nameTextBox.Text.Trim(), contact.ucId, config)) { BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels["tip_name_exists"]); nameTextBox.Focus(); return; } SaveContact(); this.ParentForm.Close();
    }
    private void SendFormatComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Index 0 sends a single tone, so the second-tone input is disabled.
        if (sendFormatComboBox.SelectedIndex == 0) { secondToneUpDown.Enabled = false; } else { secondToneUpDown.Enabled = true; }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing);
    }
    /// <summary>
    /// Tone inputs range from 310.0 to 3000.0 in 0.1 steps, starting at 500.0, because a decimal
    /// built from {n,0,0,65536} has scale 1. ApplyLanguage overwrites the label and button texts
    /// set here.
    /// </summary>
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.nameLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.sendFormatLabel = new System.Windows.Forms.Label();
        this.sendFormatComboBox = new System.Windows.Forms.ComboBox();
        this.systemLabel = new System.Windows.Forms.Label();
        this.systemComboBox = new System.Windows.Forms.ComboBox();
        this.firstToneLabel = new System.Windows.Forms.Label();
        this.firstToneUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.secondToneLabel = new System.Windows.Forms.Label();
        this.secondToneUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.saveButton = new System.Windows.Forms.Button();
        this.returnButton = new System.Windows.Forms.Button();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.firstToneUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondToneUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.ColumnCount = 2;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.Controls.Add(this.nameLabel, 0, 3);
        this.layoutPanel.Controls.Add(this.nameTextBox, 1, 3);
        this.layoutPanel.Controls.Add(this.sendFormatLabel, 0, 4);
        this.layoutPanel.Controls.Add(this.sendFormatComboBox, 1, 4);
        this.layoutPanel.Controls.Add(this.systemLabel, 0, 5);
        this.layoutPanel.Controls.Add(this.systemComboBox, 1, 5);
        this.layoutPanel.Controls.Add(this.firstToneLabel, 0, 6);
        this.layoutPanel.Controls.Add(this.firstToneUpDown, 1, 6);
        this.layoutPanel.Controls.Add(this.secondToneLabel, 0, 7);
        this.layoutPanel.Controls.Add(this.secondToneUpDown, 1, 7);
        this.layoutPanel.Controls.Add(this.saveButton, 0, 11);
        this.layoutPanel.Controls.Add(this.returnButton, 1, 11);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.Name = "TOP";
        this.layoutPanel.RowCount = 15;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.Size = new System.Drawing.Size(438, 330);
        this.layoutPanel.TabIndex = 0;
        // 
        // nameLabel
        // 
        this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(139, 72);
        this.nameLabel.Name = "NAME";
        this.nameLabel.Size = new System.Drawing.Size(77, 12);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = "2Tone名称";
        // 
        // nameTextBox
        // 
        this.nameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nameTextBox.Location = new System.Drawing.Point(224, 68);
        this.nameTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nameTextBox.MaxLength = 16;
        this.nameTextBox.Name = "NAME_TEXT";
        this.nameTextBox.Size = new System.Drawing.Size(200, 21);
        this.nameTextBox.TabIndex = 1;
        // 
        // sendFormatLabel
        // 
        this.sendFormatLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.sendFormatLabel.AutoSize = true;
        this.sendFormatLabel.Location = new System.Drawing.Point(151, 99);
        this.sendFormatLabel.Name = "JSP";
        this.sendFormatLabel.Size = new System.Drawing.Size(65, 12);
        this.sendFormatLabel.TabIndex = 2;
        this.sendFormatLabel.Text = "发送格式";
        // 
        // sendFormatComboBox
        // 
        this.sendFormatComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.sendFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sendFormatComboBox.DropDownWidth = 180;
        this.sendFormatComboBox.FormattingEnabled = true;
        this.sendFormatComboBox.Location = new System.Drawing.Point(224, 95);
        this.sendFormatComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.sendFormatComboBox.Name = "JSP_COM";
        this.sendFormatComboBox.Size = new System.Drawing.Size(121, 20);
        this.sendFormatComboBox.TabIndex = 3;
        this.sendFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.SendFormatComboBox_SelectedIndexChanged);
        // 
        // systemLabel
        // 
        this.systemLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.systemLabel.AutoSize = true;
        this.systemLabel.Location = new System.Drawing.Point(151, 125);
        this.systemLabel.Name = "TWO_SYS";
        this.systemLabel.Size = new System.Drawing.Size(65, 12);
        this.systemLabel.TabIndex = 4;
        this.systemLabel.Text = "2Tone体制";
        // 
        // systemComboBox
        // 
        this.systemComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.systemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.systemComboBox.DropDownWidth = 180;
        this.systemComboBox.FormattingEnabled = true;
        this.systemComboBox.Location = new System.Drawing.Point(224, 121);
        this.systemComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.systemComboBox.Name = "TWO_SYS_COM";
        this.systemComboBox.Size = new System.Drawing.Size(121, 20);
        this.systemComboBox.TabIndex = 5;
        // 
        // firstToneLabel
        // 
        this.firstToneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.firstToneLabel.AutoSize = true;
        this.firstToneLabel.Location = new System.Drawing.Point(103, 151);
        this.firstToneLabel.Name = "SND_FIST";
        this.firstToneLabel.Size = new System.Drawing.Size(113, 12);
        this.firstToneLabel.TabIndex = 6;
        this.firstToneLabel.Text = "1stロ音周波数(Hz):";
        // 
        // firstToneUpDown
        // 
        this.firstToneUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.firstToneUpDown.Arithmetic = true;
        this.firstToneUpDown.DecimalPlaces = 1;
        this.firstToneUpDown.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.firstToneUpDown.Location = new System.Drawing.Point(224, 147);
        this.firstToneUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.firstToneUpDown.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.firstToneUpDown.MaximumText = null;
        this.firstToneUpDown.Minimum = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.firstToneUpDown.MinimumText = null;
        this.firstToneUpDown.Name = "SND_FI_TIME";
        this.firstToneUpDown.Size = new System.Drawing.Size(120, 21);
        this.firstToneUpDown.TabIndex = 7;
        this.firstToneUpDown.Value = new decimal(new int[] {
        5000,
        0,
        0,
        65536});
        // 
        // secondToneLabel
        // 
        this.secondToneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.secondToneLabel.AutoSize = true;
        this.secondToneLabel.Location = new System.Drawing.Point(103, 178);
        this.secondToneLabel.Name = "SND_SECOND";
        this.secondToneLabel.Size = new System.Drawing.Size(113, 12);
        this.secondToneLabel.TabIndex = 8;
        this.secondToneLabel.Text = "2ndロ音周波数(Hz):";
        // 
        // secondToneUpDown
        // 
        this.secondToneUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.secondToneUpDown.Arithmetic = true;
        this.secondToneUpDown.DecimalPlaces = 1;
        this.secondToneUpDown.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.secondToneUpDown.Location = new System.Drawing.Point(224, 174);
        this.secondToneUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.secondToneUpDown.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.secondToneUpDown.MaximumText = null;
        this.secondToneUpDown.Minimum = new decimal(new int[] {
        3100,
        0,
        0,
        65536});
        this.secondToneUpDown.MinimumText = null;
        this.secondToneUpDown.Name = "SND_SE_TIME";
        this.secondToneUpDown.Size = new System.Drawing.Size(120, 21);
        this.secondToneUpDown.TabIndex = 9;
        this.secondToneUpDown.Value = new decimal(new int[] {
        5000,
        0,
        0,
        65536});
        // 
        // saveButton
        // 
        this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.saveButton.Location = new System.Drawing.Point(147, 261);
        this.saveButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
        this.saveButton.Name = "SAVE";
        this.saveButton.Size = new System.Drawing.Size(57, 24);
        this.saveButton.TabIndex = 10;
        this.saveButton.Text = "保　存";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // returnButton
        // 
        this.returnButton.Location = new System.Drawing.Point(234, 261);
        this.returnButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
        this.returnButton.Name = "RETURN";
        this.returnButton.Size = new System.Drawing.Size(57, 24);
        this.returnButton.TabIndex = 11;
        this.returnButton.Text = "戻　る";
        this.returnButton.UseVisualStyleBackColor = true;
        this.returnButton.Click += new System.EventHandler(this.ReturnButton_Click);
        // 
        // TwoToneContactEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = "Debug+\uE395\uE44C\uE38E\uE44F\uE371\uE444\uE38D\uE4C7\uE38A\uE3EF";
        this.Size = new System.Drawing.Size(438, 330);
        this.Load += new System.EventHandler(this.TwoToneContactEditor_Load);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.firstToneUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondToneUpDown)).EndInit();
        this.ResumeLayout(false);
    }
}
