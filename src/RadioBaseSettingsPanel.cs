/*
 * Edits the radio's base settings in a panel that must sit on a ConfigEditorForm, whose Document
 * supplies and receives the values. On Load it sets labels and voice-type items, hides four rows,
 * then calls ShowDeviceValues to copy the stored struct into the controls. When focus leaves the
 * panel, Validated calls RefreshModel, which builds a new struct from the controls and writes it
 * back. The controls must be filled before the first SelectedIndex assignment, so Load's order
 * matters.
 */
using System;
using System.Windows.Forms;

using AppConfig.Model;
using BFDX_Common;

public sealed class RadioBaseSettingsPanel : UserControl
{
    /// <summary>
    /// Set from the parent form's Document on each ShowDeviceValues call; RefreshModel writes
    /// through ParentForm directly rather than this field.
    /// </summary>
    RadioConfig m_config;
    /// <summary>
    /// Owner window for the error box shown when the voice password is left at the wrong length.
    /// </summary>
    Form frmParent;
    Model m_mode;
    RadioDataHelper m_ini_data = new RadioDataHelper();

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel groupBox1;
    private BFDX.Windows.Forms.ExNumericUpDown nud_GroupHang;
    private Label lbl_repeater_id;
    private Label lbl_GroupHang;
    private Label lbl_IndivisualHang;
    private Label lbl_voiceType;
    private ComboBox cmb_voiceType;
    private CheckBox chk_refuseStrangeCall;
    private CheckBox chk_straightMode;
    private BFDX.Windows.Forms.ExNumericUpDown nud_Repeater_id;
    private BFDX.Windows.Forms.ExNumericUpDown nud_AwakeTime;
    private Label lbl_awakeTime;
    private Label lbl_voicePwd;
    private BFDX.Windows.Forms.PasswordBox txt_voicePwd;
    private Label lbl_base_set;
    private BFDX.Windows.Forms.ExNumericUpDown nud_IndivisualHang;
    private Label lbl_reserved1;
    private BFDX.Windows.Forms.ExNumericUpDown nud_reserved1;
    private Label lbl_reserved2;
    private BFDX.Windows.Forms.ExNumericUpDown nud_reserved2;
    private Label lbl_reserved3;
    private BFDX.Windows.Forms.ExNumericUpDown nud_reserved3;
    private Label lbl_reserved4;
    private BFDX.Windows.Forms.ExNumericUpDown nud_reserved4;
    private Label lbl_dev_id;
    private BFDX.Windows.Forms.ExNumericUpDown nud_dev_id;

    public RadioBaseSettingsPanel(Form _frm)
    {
        this.frmParent = _frm;
        InitializeComponent();
    }

    private void Uc_dmr_base_set_Load(object sender, EventArgs e)
    {
        // The cast to ConfigEditorForm throws if the panel is hosted by any other form.
        m_mode = m_ini_data.FindModel(m_ini_data.DecodeAsciiName(((ConfigEditorForm)ParentForm).Document.GetDeviceInfo().ucDeviceInfo));
        SetLanguage();//数字对讲基础设置控件语言重设
        cmb_voiceType.Items.Clear();
        cmb_voiceType.Items.AddRange(new object[] { RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439501)], RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439512)], RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439331)] });
        m_ini_data.FitDropDownWidth(cmb_voiceType); //解决下拉框变大后文字被遮挡问题
        // Replaces the designer's 1..479 range before ShowDeviceValues loads the stored id.
        nud_dev_id.Minimum = 1;
        nud_dev_id.Maximum = 16776415;

        lbl_reserved1.Visible = nud_reserved1.Visible = false;
        lbl_reserved2.Visible = nud_reserved2.Visible = false;
        lbl_reserved3.Visible = nud_reserved3.Visible = false;
        lbl_reserved4.Visible = nud_reserved4.Visible = false;

        ShowDeviceValues();
    }

    /// <summary>
    /// 刷新界面信息
    /// </summary>
    public void ShowDeviceValues()
    {
        m_config = ((ConfigEditorForm)ParentForm).Document;
        // The control itself is passed, so the stored id is handled against the range just set in
        // Load.
        nud_dev_id.Value = m_ini_data.ClampToRange((int)m_config.GetDmrBaseSettings().ulDeviceId, nud_dev_id);
        nud_Repeater_id.Value = m_config.GetDmrBaseSettings().ulRepeatorId;
        // The control steps by 240 up to 8640, which is 36 steps; the hang times step by 500 up to
        // 7000, which is 14 steps.
        nud_AwakeTime.Value = m_ini_data.Multiply(m_config.GetDmrBaseSettings().ucAwakeTime, 240);
        nud_GroupHang.Value = m_ini_data.Multiply(m_config.GetDmrBaseSettings().ucGroupHang, 500);
        nud_IndivisualHang.Value = m_ini_data.Multiply(m_config.GetDmrBaseSettings().ucIndivisualHang, 500);
        cmb_voiceType.SelectedIndex = m_config.GetDmrBaseSettings().ucVoiceType;
        txt_voicePwd.Text = m_ini_data.DecodeAsciiText(m_config.GetDmrBaseSettings().ucnVoicePwd);
        // Only a stored 1 checks the box; any other byte, such as 2, shows unchecked and is saved
        // back as 0.
        chk_refuseStrangeCall.Checked = m_config.GetDmrBaseSettings().ucRefuseStrangeCall == 1 ? true : false;
        chk_straightMode.Checked = m_config.GetDmrBaseSettings().ucStraightMode == 1 ? true : false;
    }

    /// <summary>
    /// 界面控件参数赋给数字对讲基础设置模型
    /// </summary>
    void RefreshModel()
    {
        // Every field written to the document comes from this new struct, so the controls are the
        // only source of the saved values.
        DMR_BASE_SET_T t_dmrBaseSet = new DMR_BASE_SET_T();
        t_dmrBaseSet.ulDeviceId = (uint)nud_dev_id.Value;
        t_dmrBaseSet.ulRepeatorId = (uint)nud_Repeater_id.Value;
        // Convert.ToByte throws OverflowException if the divided result exceeds 255.
        t_dmrBaseSet.ucAwakeTime = Convert.ToByte(m_ini_data.Divide((int)nud_AwakeTime.Value, 240));
        t_dmrBaseSet.ucGroupHang = Convert.ToByte(m_ini_data.Divide((int)nud_GroupHang.Value, 500));
        t_dmrBaseSet.ucIndivisualHang = Convert.ToByte(m_ini_data.Divide((int)nud_IndivisualHang.Value, 500));
        t_dmrBaseSet.ucVoiceType = (byte)cmb_voiceType.SelectedIndex;
        // The text is encoded into a 10-byte buffer to match the box's MaxLength of 10.
        t_dmrBaseSet.ucnVoicePwd = m_ini_data.EncodeAsciiPadded(txt_voicePwd.Text, 10);
        t_dmrBaseSet.ucRefuseStrangeCall = (byte)(chk_refuseStrangeCall.Checked ? 1 : 0);
        t_dmrBaseSet.ucStraightMode = (byte)(chk_straightMode.Checked ? 1 : 0);
        ((ConfigEditorForm)ParentForm).Document.SetDmrBaseSettings(t_dmrBaseSet);
    }
    /// <summary>
    /// 数字对讲基础设置界面控件语言设置
    /// </summary>
    private void SetLanguage()
    {
        lbl_dev_id.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439466)];
        lbl_repeater_id.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439477)];
        lbl_awakeTime.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439424)];
        lbl_GroupHang.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439435)];
        lbl_IndivisualHang.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439446)];
        lbl_voiceType.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439521)];
        lbl_voicePwd.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439532)];
        chk_refuseStrangeCall.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439543)];
        chk_straightMode.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439490)];
        lbl_base_set.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439647)];
    }

    private void uc_dmr_base_set_Validated(object sender, EventArgs e)
    {
        // Validated fires when focus leaves the whole panel, so edits reach the document only
        // then.
        RefreshModel();
    }

    private void uc_dmr_base_set_MouseClick(object sender, EventArgs e)
    {
        // Clicking empty layout space moves focus off the edited control, which raises that
        // control's Leave.
        groupBox1.Select();
    }

    private void ComboBox_voiceType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmb_voiceType.SelectedIndex == 0)
        {
            txt_voicePwd.Text = "";
            txt_voicePwd.Enabled = false;
            return;
        }
        txt_voicePwd.Enabled = true;
    }

    private void TxtVoicePwd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Only letters, digits and backspace (char 8) are let through.
        if (!(Char.IsLetterOrDigit(e.KeyChar) == true || e.KeyChar == 8)) e.Handled = true;
    }

    private void TxtVoicePwd_Leave(object sender, EventArgs e)
    {
        // The password must be empty or a full 10 characters after trimming; "abc123" (6) shows
        // the error and is cleared.
        if (txt_voicePwd.Text.Trim().Length < 10 && txt_voicePwd.Text.Trim().Length != 0)
        {
            BFDX_MessageBox.ErrorMessage(this.frmParent, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439342)]);
            txt_voicePwd.Text = "";
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The table has rows 0 to 15, with the title in row 0 spanning both columns and the reserved
    /// pairs in rows 2 to 5. The BeginInit and EndInit pairs delay the up-down controls' checks of
    /// Value against Minimum and Maximum until all three properties are set.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox1 = new System.Windows.Forms.TableLayoutPanel();
        this.nud_GroupHang = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_repeater_id = new System.Windows.Forms.Label();
        this.lbl_GroupHang = new System.Windows.Forms.Label();
        this.lbl_IndivisualHang = new System.Windows.Forms.Label();
        this.lbl_voiceType = new System.Windows.Forms.Label();
        this.cmb_voiceType = new System.Windows.Forms.ComboBox();
        this.chk_refuseStrangeCall = new System.Windows.Forms.CheckBox();
        this.chk_straightMode = new System.Windows.Forms.CheckBox();
        this.nud_Repeater_id = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nud_AwakeTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_awakeTime = new System.Windows.Forms.Label();
        this.lbl_voicePwd = new System.Windows.Forms.Label();
        this.txt_voicePwd = new BFDX.Windows.Forms.PasswordBox();
        this.lbl_base_set = new System.Windows.Forms.Label();
        this.nud_IndivisualHang = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_reserved1 = new System.Windows.Forms.Label();
        this.nud_reserved1 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_reserved2 = new System.Windows.Forms.Label();
        this.nud_reserved2 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_reserved3 = new System.Windows.Forms.Label();
        this.nud_reserved3 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_reserved4 = new System.Windows.Forms.Label();
        this.nud_reserved4 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lbl_dev_id = new System.Windows.Forms.Label();
        this.nud_dev_id = new BFDX.Windows.Forms.ExNumericUpDown();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nud_GroupHang)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_Repeater_id)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_AwakeTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_IndivisualHang)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_dev_id)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.AutoScroll = true;
        this.groupBox1.ColumnCount = 2;
        this.groupBox1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.groupBox1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.groupBox1.Controls.Add(this.nud_GroupHang, 1, 9);
        this.groupBox1.Controls.Add(this.lbl_repeater_id, 0, 7);
        this.groupBox1.Controls.Add(this.lbl_GroupHang, 0, 9);
        this.groupBox1.Controls.Add(this.lbl_IndivisualHang, 0, 10);
        this.groupBox1.Controls.Add(this.lbl_voiceType, 0, 11);
        this.groupBox1.Controls.Add(this.cmb_voiceType, 1, 11);
        this.groupBox1.Controls.Add(this.chk_refuseStrangeCall, 0, 13);
        this.groupBox1.Controls.Add(this.chk_straightMode, 0, 14);
        this.groupBox1.Controls.Add(this.nud_Repeater_id, 1, 7);
        this.groupBox1.Controls.Add(this.nud_AwakeTime, 1, 8);
        this.groupBox1.Controls.Add(this.lbl_awakeTime, 0, 8);
        this.groupBox1.Controls.Add(this.lbl_voicePwd, 0, 12);
        this.groupBox1.Controls.Add(this.txt_voicePwd, 1, 12);
        this.groupBox1.Controls.Add(this.lbl_base_set, 0, 0);
        this.groupBox1.Controls.Add(this.nud_IndivisualHang, 1, 10);
        this.groupBox1.Controls.Add(this.lbl_reserved1, 0, 2);
        this.groupBox1.Controls.Add(this.nud_reserved1, 1, 2);
        this.groupBox1.Controls.Add(this.lbl_reserved2, 0, 3);
        this.groupBox1.Controls.Add(this.nud_reserved2, 1, 3);
        this.groupBox1.Controls.Add(this.lbl_reserved3, 0, 4);
        this.groupBox1.Controls.Add(this.nud_reserved3, 1, 4);
        this.groupBox1.Controls.Add(this.lbl_reserved4, 0, 5);
        this.groupBox1.Controls.Add(this.nud_reserved4, 1, 5);
        this.groupBox1.Controls.Add(this.lbl_dev_id, 0, 6);
        this.groupBox1.Controls.Add(this.nud_dev_id, 1, 6);
        this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox1.Location = new System.Drawing.Point(0, 0);
        this.groupBox1.Name = StringResolver.ResolveString(1506439353);
        this.groupBox1.RowCount = 16;
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.groupBox1.Size = new System.Drawing.Size(403, 452);
        this.groupBox1.TabIndex = 2;
        this.groupBox1.Click += new System.EventHandler(this.uc_dmr_base_set_MouseClick);
        // 
        // nud_GroupHang
        // 
        this.nud_GroupHang.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nud_GroupHang.Arithmetic = true;
        this.nud_GroupHang.Increment = new decimal(new int[] { 500, 0, 0, 0 });
        this.nud_GroupHang.Location = new System.Drawing.Point(206, 237);
        this.nud_GroupHang.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_GroupHang.Maximum = new decimal(new int[] { 7000, 0, 0, 0 });
        this.nud_GroupHang.MaximumText = null;
        this.nud_GroupHang.MinimumText = "";
        this.nud_GroupHang.Name = StringResolver.ResolveString(1506439307);
        this.nud_GroupHang.Size = new System.Drawing.Size(128, 21);
        this.nud_GroupHang.TabIndex = 32;
        this.nud_GroupHang.Value = new decimal(new int[] { 2000, 0, 0, 0 });
        // 
        // lbl_repeater_id
        // 
        this.lbl_repeater_id.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_repeater_id.AutoSize = true;
        this.lbl_repeater_id.Location = new System.Drawing.Point(121, 187);
        this.lbl_repeater_id.Name = StringResolver.ResolveString(1506439393);
        this.lbl_repeater_id.Size = new System.Drawing.Size(77, 12);
        this.lbl_repeater_id.TabIndex = 2;
        this.lbl_repeater_id.Text = StringResolver.ResolveString(1506439416);
        // 
        // lbl_GroupHang
        // 
        this.lbl_GroupHang.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_GroupHang.AutoSize = true;
        this.lbl_GroupHang.Location = new System.Drawing.Point(61, 241);
        this.lbl_GroupHang.Name = StringResolver.ResolveString(1506439373);
        this.lbl_GroupHang.Size = new System.Drawing.Size(137, 12);
        this.lbl_GroupHang.TabIndex = 6;
        this.lbl_GroupHang.Text = StringResolver.ResolveString(1506439203);
        // 
        // lbl_IndivisualHang
        // 
        this.lbl_IndivisualHang.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_IndivisualHang.AutoSize = true;
        this.lbl_IndivisualHang.Location = new System.Drawing.Point(73, 268);
        this.lbl_IndivisualHang.Name = StringResolver.ResolveString(1506439168);
        this.lbl_IndivisualHang.Size = new System.Drawing.Size(125, 12);
        this.lbl_IndivisualHang.TabIndex = 8;
        this.lbl_IndivisualHang.Text = StringResolver.ResolveString(1506439195);
        // 
        // lbl_voiceType
        // 
        this.lbl_voiceType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_voiceType.AutoSize = true;
        this.lbl_voiceType.Location = new System.Drawing.Point(109, 295);
        this.lbl_voiceType.Name = StringResolver.ResolveString(1506439288);
        this.lbl_voiceType.Size = new System.Drawing.Size(89, 12);
        this.lbl_voiceType.TabIndex = 10;
        this.lbl_voiceType.Text = StringResolver.ResolveString(1506439246);
        // 
        // cmb_voiceType
        // 
        this.cmb_voiceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmb_voiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb_voiceType.DropDownWidth = 200;
        this.cmb_voiceType.FormattingEnabled = true;
        this.cmb_voiceType.Location = new System.Drawing.Point(206, 291);
        this.cmb_voiceType.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmb_voiceType.Name = StringResolver.ResolveString(1506440099);
        this.cmb_voiceType.Size = new System.Drawing.Size(128, 20);
        this.cmb_voiceType.TabIndex = 11;
        this.cmb_voiceType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_voiceType_SelectedIndexChanged);
        // 
        // chk_refuseStrangeCall
        // 
        this.chk_refuseStrangeCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chk_refuseStrangeCall.AutoSize = true;
        this.chk_refuseStrangeCall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_refuseStrangeCall.Location = new System.Drawing.Point(102, 344);
        this.chk_refuseStrangeCall.Name = StringResolver.ResolveString(1506440121);
        this.chk_refuseStrangeCall.Size = new System.Drawing.Size(96, 16);
        this.chk_refuseStrangeCall.TabIndex = 13;
        this.chk_refuseStrangeCall.Text = StringResolver.ResolveString(1506440087);
        this.chk_refuseStrangeCall.UseVisualStyleBackColor = true;
        // 
        // chk_straightMode
        // 
        this.chk_straightMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chk_straightMode.AutoSize = true;
        this.chk_straightMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_straightMode.Location = new System.Drawing.Point(126, 366);
        this.chk_straightMode.Name = StringResolver.ResolveString(1506440170);
        this.chk_straightMode.Size = new System.Drawing.Size(72, 16);
        this.chk_straightMode.TabIndex = 14;
        this.chk_straightMode.Text = StringResolver.ResolveString(1506440131);
        this.chk_straightMode.UseVisualStyleBackColor = true;
        // 
        // nud_Repeater_id
        // 
        this.nud_Repeater_id.Arithmetic = true;
        this.nud_Repeater_id.Location = new System.Drawing.Point(206, 183);
        this.nud_Repeater_id.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_Repeater_id.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
        this.nud_Repeater_id.MaximumText = null;
        this.nud_Repeater_id.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nud_Repeater_id.MinimumText = null;
        this.nud_Repeater_id.Name = StringResolver.ResolveString(1506440146);
        this.nud_Repeater_id.Size = new System.Drawing.Size(128, 21);
        this.nud_Repeater_id.TabIndex = 34;
        this.nud_Repeater_id.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // nud_AwakeTime
        // 
        this.nud_AwakeTime.Arithmetic = true;
        this.nud_AwakeTime.Increment = new decimal(new int[] { 240, 0, 0, 0 });
        this.nud_AwakeTime.Location = new System.Drawing.Point(206, 210);
        this.nud_AwakeTime.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_AwakeTime.Maximum = new decimal(new int[] { 8640, 0, 0, 0 });
        this.nud_AwakeTime.MaximumText = null;
        this.nud_AwakeTime.MinimumText = null;
        this.nud_AwakeTime.Name = StringResolver.ResolveString(1506439977);
        this.nud_AwakeTime.Size = new System.Drawing.Size(128, 21);
        this.nud_AwakeTime.TabIndex = 35;
        this.nud_AwakeTime.Value = new decimal(new int[] { 960, 0, 0, 0 });
        // 
        // lbl_awakeTime
        // 
        this.lbl_awakeTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_awakeTime.AutoSize = true;
        this.lbl_awakeTime.Location = new System.Drawing.Point(25, 214);
        this.lbl_awakeTime.Name = StringResolver.ResolveString(1506439999);
        this.lbl_awakeTime.Size = new System.Drawing.Size(173, 12);
        this.lbl_awakeTime.TabIndex = 4;
        this.lbl_awakeTime.Text = StringResolver.ResolveString(1506439957);
        // 
        // lbl_voicePwd
        // 
        this.lbl_voicePwd.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_voicePwd.AutoSize = true;
        this.lbl_voicePwd.Location = new System.Drawing.Point(109, 321);
        this.lbl_voicePwd.Name = StringResolver.ResolveString(1506440056);
        this.lbl_voicePwd.Size = new System.Drawing.Size(89, 12);
        this.lbl_voicePwd.TabIndex = 36;
        this.lbl_voicePwd.Text = StringResolver.ResolveString(1506440014);
        // 
        // txt_voicePwd
        // 
        this.txt_voicePwd.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txt_voicePwd.Location = new System.Drawing.Point(206, 317);
        this.txt_voicePwd.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.txt_voicePwd.MaxLength = 10;
        this.txt_voicePwd.Name = StringResolver.ResolveString(1506439843);
        this.txt_voicePwd.PasswordFixedLength = false;
        this.txt_voicePwd.PasswordType = BFDX.Windows.Forms.PasswordTypes.LetterOrDigit;
        this.txt_voicePwd.ShortcutsEnabled = false;
        this.txt_voicePwd.Size = new System.Drawing.Size(128, 21);
        this.txt_voicePwd.TabIndex = 37;
        this.txt_voicePwd.UseSystemPasswordChar = true;
        this.txt_voicePwd.Leave += new System.EventHandler(this.TxtVoicePwd_Leave);
        // 
        // lbl_base_set
        // 
        this.lbl_base_set.AutoSize = true;
        this.lbl_base_set.BackColor = System.Drawing.Color.LightSkyBlue;
        this.groupBox1.SetColumnSpan(this.lbl_base_set, 2);
        this.lbl_base_set.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbl_base_set.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
        this.lbl_base_set.Location = new System.Drawing.Point(0, 0);
        this.lbl_base_set.Margin = new System.Windows.Forms.Padding(0);
        this.lbl_base_set.Name = StringResolver.ResolveString(1506439865);
        this.lbl_base_set.Size = new System.Drawing.Size(403, 25);
        this.lbl_base_set.TabIndex = 38;
        this.lbl_base_set.Text = StringResolver.ResolveString(1506439829);
        this.lbl_base_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // nud_IndivisualHang
        // 
        this.nud_IndivisualHang.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nud_IndivisualHang.Arithmetic = true;
        this.nud_IndivisualHang.Increment = new decimal(new int[] { 500, 0, 0, 0 });
        this.nud_IndivisualHang.Location = new System.Drawing.Point(206, 264);
        this.nud_IndivisualHang.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_IndivisualHang.Maximum = new decimal(new int[] { 7000, 0, 0, 0 });
        this.nud_IndivisualHang.MaximumText = null;
        this.nud_IndivisualHang.MinimumText = "";
        this.nud_IndivisualHang.Name = StringResolver.ResolveString(1506439914);
        this.nud_IndivisualHang.Size = new System.Drawing.Size(128, 21);
        this.nud_IndivisualHang.TabIndex = 39;
        this.nud_IndivisualHang.Value = new decimal(new int[] { 2000, 0, 0, 0 });
        // 
        // lbl_reserved1
        // 
        this.lbl_reserved1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_reserved1.AutoSize = true;
        this.lbl_reserved1.Location = new System.Drawing.Point(145, 52);
        this.lbl_reserved1.Name = StringResolver.ResolveString(1506439877);
        this.lbl_reserved1.Size = new System.Drawing.Size(53, 12);
        this.lbl_reserved1.TabIndex = 40;
        this.lbl_reserved1.Text = StringResolver.ResolveString(1506439895);
        // 
        // nud_reserved1
        // 
        this.nud_reserved1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nud_reserved1.Arithmetic = true;
        this.nud_reserved1.Location = new System.Drawing.Point(206, 48);
        this.nud_reserved1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_reserved1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
        this.nud_reserved1.MaximumText = null;
        this.nud_reserved1.MinimumText = null;
        this.nud_reserved1.Name = StringResolver.ResolveString(1506439720);
        this.nud_reserved1.Size = new System.Drawing.Size(128, 21);
        this.nud_reserved1.TabIndex = 44;
        this.nud_reserved1.Value = new decimal(new int[] { 120, 0, 0, 0 });
        // 
        // lbl_reserved2
        // 
        this.lbl_reserved2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_reserved2.AutoSize = true;
        this.lbl_reserved2.Location = new System.Drawing.Point(145, 79);
        this.lbl_reserved2.Name = StringResolver.ResolveString(1506439736);
        this.lbl_reserved2.Size = new System.Drawing.Size(53, 12);
        this.lbl_reserved2.TabIndex = 45;
        this.lbl_reserved2.Text = StringResolver.ResolveString(1506439688);
        // 
        // nud_reserved2
        // 
        this.nud_reserved2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nud_reserved2.Arithmetic = true;
        this.nud_reserved2.Location = new System.Drawing.Point(206, 75);
        this.nud_reserved2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_reserved2.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
        this.nud_reserved2.MaximumText = null;
        this.nud_reserved2.MinimumText = null;
        this.nud_reserved2.Name = StringResolver.ResolveString(1506439705);
        this.nud_reserved2.Size = new System.Drawing.Size(128, 21);
        this.nud_reserved2.TabIndex = 46;
        this.nud_reserved2.Value = new decimal(new int[] { 31, 0, 0, 0 });
        // 
        // lbl_reserved3
        // 
        this.lbl_reserved3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_reserved3.AutoSize = true;
        this.lbl_reserved3.Location = new System.Drawing.Point(145, 106);
        this.lbl_reserved3.Name = StringResolver.ResolveString(1506439785);
        this.lbl_reserved3.Size = new System.Drawing.Size(53, 12);
        this.lbl_reserved3.TabIndex = 47;
        this.lbl_reserved3.Text = StringResolver.ResolveString(1506439745);
        // 
        // nud_reserved3
        // 
        this.nud_reserved3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nud_reserved3.Arithmetic = true;
        this.nud_reserved3.Location = new System.Drawing.Point(206, 102);
        this.nud_reserved3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_reserved3.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
        this.nud_reserved3.MaximumText = null;
        this.nud_reserved3.MinimumText = null;
        this.nud_reserved3.Name = StringResolver.ResolveString(1506439762);
        this.nud_reserved3.Size = new System.Drawing.Size(128, 21);
        this.nud_reserved3.TabIndex = 48;
        this.nud_reserved3.Value = new decimal(new int[] { 31, 0, 0, 0 });
        // 
        // lbl_reserved4
        // 
        this.lbl_reserved4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_reserved4.AutoSize = true;
        this.lbl_reserved4.Location = new System.Drawing.Point(145, 133);
        this.lbl_reserved4.Name = StringResolver.ResolveString(1506440618);
        this.lbl_reserved4.Size = new System.Drawing.Size(53, 12);
        this.lbl_reserved4.TabIndex = 49;
        this.lbl_reserved4.Text = StringResolver.ResolveString(1506440638);
        // 
        // nud_reserved4
        // 
        this.nud_reserved4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nud_reserved4.Arithmetic = true;
        this.nud_reserved4.Location = new System.Drawing.Point(206, 129);
        this.nud_reserved4.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_reserved4.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
        this.nud_reserved4.MaximumText = null;
        this.nud_reserved4.MinimumText = null;
        this.nud_reserved4.Name = StringResolver.ResolveString(1506440591);
        this.nud_reserved4.Size = new System.Drawing.Size(128, 21);
        this.nud_reserved4.TabIndex = 50;
        this.nud_reserved4.Value = new decimal(new int[] { 28, 0, 0, 0 });
        // 
        // lbl_dev_id
        // 
        this.lbl_dev_id.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_dev_id.AutoSize = true;
        this.lbl_dev_id.Location = new System.Drawing.Point(145, 160);
        this.lbl_dev_id.Name = StringResolver.ResolveString(1506440675);
        this.lbl_dev_id.Size = new System.Drawing.Size(53, 12);
        this.lbl_dev_id.TabIndex = 0;
        this.lbl_dev_id.Text = StringResolver.ResolveString(1506440696);
        // 
        // nud_dev_id
        // 
        this.nud_dev_id.Arithmetic = true;
        this.nud_dev_id.Location = new System.Drawing.Point(206, 156);
        this.nud_dev_id.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.nud_dev_id.Maximum = new decimal(new int[] { 479, 0, 0, 0 });
        this.nud_dev_id.MaximumText = null;
        this.nud_dev_id.MinimumText = null;
        this.nud_dev_id.Name = StringResolver.ResolveString(1506440649);
        this.nud_dev_id.Size = new System.Drawing.Size(128, 21);
        this.nud_dev_id.TabIndex = 33;
        this.nud_dev_id.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // RadioBaseSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.groupBox1);
        this.Name = StringResolver.ResolveString(1506440670);
        this.Size = new System.Drawing.Size(403, 452);
        this.Load += new System.EventHandler(this.Uc_dmr_base_set_Load);
        this.Validated += new System.EventHandler(this.uc_dmr_base_set_Validated);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nud_GroupHang)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_Repeater_id)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_AwakeTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_IndivisualHang)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_reserved4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nud_dev_id)).EndInit();
        this.ResumeLayout(false);
    }
}
