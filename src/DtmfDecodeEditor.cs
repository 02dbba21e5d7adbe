/*
 * Edits one DTMF decode definition inside the configuration editor. The constructor keeps the
 * owner form and the definition; on Load the control sets label texts, binds the decode-type and
 * auto-reply lists, then fills every field through ShowDefine. Key presses in the sequence box are
 * filtered, and leaving it normalizes the text and limits the group grid. A change of decode type
 * rebinds the auto-reply list and sets which fields are enabled. On Validated, SaveDefine copies
 * the controls back into the definition and passes it to DtmfDefineHelper with the Document of the
 * parent form, which must be a ConfigEditorForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BFDX_Common;

/// <summary>
/// 界面元素：DTMF解码器
/// </summary>
public sealed class DtmfDecodeEditor : UserControl
{
    #region 成员属性

    // 主界面控件
    private System.Windows.Forms.Form mainForm;
    /// <summary>
    /// Container released in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel dtmfTablePanel;
    private System.Windows.Forms.Label labSequence;
    private System.Windows.Forms.TextBox txtSequence;
    private System.Windows.Forms.Label labGroupCallId;
    /// <summary>
    /// Group call flag grid, loaded from and saved to the two elements of tGroupBit.
    /// </summary>
    private FlagGridControl gcbGroupCallSelectedId;
    private System.Windows.Forms.Label labDtmfDecodeSettings;
    private System.Windows.Forms.Label labDecodeType;
    private System.Windows.Forms.ComboBox ddlDecodeType;
    private System.Windows.Forms.Label labAutoAnswerId;
    private System.Windows.Forms.ComboBox ddlAutoAnswerIdConfig;
    private System.Windows.Forms.CheckBox cbAutoResetTimer;
    /// <summary>
    /// Hidden in InitializeComponent, but its checked state is still shown from and saved to
    /// ucCallReplyTimer.
    /// </summary>
    private System.Windows.Forms.CheckBox cbCallReplyTimer;
    private System.Windows.Forms.Label labSequenceHint;
    private System.Windows.Forms.Label labTitle;
    // 业务处理对象
    private RadioDataHelper rd = new RadioDataHelper();
    /// <summary>
    /// Supplies the decode-type and auto-reply option lists and stores the edited definition into
    /// the document.
    /// </summary>
    private DtmfDefineHelper dtmfDefCtr = new DtmfDefineHelper();
    // 当前显示的DTMF解码器
    private AppConfig.Model.DTMF_DECODE_DEFINE_T currentDtmfDecode = new AppConfig.Model.DTMF_DECODE_DEFINE_T();
    // 当前解码方式
    private string currentDecodeType = string.Empty;

    #endregion

    #region 构造函数

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="bForm">主控件的窗口</param>
    /// <param name="d">当前被编辑的DTMF解码器信息</param>
    public DtmfDecodeEditor(System.Windows.Forms.Form bForm, AppConfig.Model.DTMF_DECODE_DEFINE_T d)
    {
        // The definition is stored before InitializeComponent; it is shown later, when the Load
        // event runs.
        this.mainForm = bForm;
        this.currentDtmfDecode = d;
        this.InitializeComponent();
    }

    #endregion

    /// <summary>
    /// 加载时设置语言、绑定列表并显示内容
    /// </summary>
    private void DtmfDecodeEditor_Load(object sender, System.EventArgs e)
    {
        // Lists must be bound before ShowDefine, because ShowDefine selects the stored values by
        // key in those lists.
        this.SetLanguage();
        this.BindDecodeTypes();
        this.ShowDefine(this.currentDtmfDecode);
    }

    /// <summary>
    /// 设置语言
    /// </summary>
    private void SetLanguage()
    {
        // Label texts are looked up in ButtonLabels by resolved keys, replacing the designer
        // texts.
        this.labSequence.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437829)];

        this.labSequenceHint.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437840)];

        this.labGroupCallId.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440569)];

        this.labDtmfDecodeSettings.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437851)];

        this.labDecodeType.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437670)];

        this.labAutoAnswerId.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437681)];

        this.cbAutoResetTimer.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437692)];

        this.cbCallReplyTimer.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437639)];
    }

    /// <summary>
    /// 绑定解码方式列表
    /// </summary>
    private void BindDecodeTypes()
    {
        // Member names are set before DataSource, so each item's Key becomes SelectedValue, which
        // ShowDefine and SaveDefine match against ucDecodeType as a decimal string.
        this.ddlDecodeType.DisplayMember = "Value";
        this.ddlDecodeType.ValueMember = "Key";
        this.ddlDecodeType.DataSource = this.dtmfDefCtr.BuildStaticItems();

        this.rd.FitDropDownWidth(this.ddlDecodeType);
        this.BindAutoReplyItems(true);
    }

    /// <summary>
    /// 绑定自动应答ID下拉框
    /// </summary>
    /// <param name="isLoading">是否初始化加载</param>
    public void BindAutoReplyItems(bool isLoading)
    {
        this.ddlAutoAnswerIdConfig.DisplayMember = "Value";
        this.ddlAutoAnswerIdConfig.ValueMember = "Key";

        // Needs ParentForm to be a ConfigEditorForm; otherwise the cast throws.
        this.ddlAutoAnswerIdConfig.DataSource = this.dtmfDefCtr.BuildAutoReplyItems(((ConfigEditorForm)this.ParentForm).Document, isLoading);

        this.rd.FitDropDownWidth(this.ddlAutoAnswerIdConfig);

        // When loading, index 1 is selected, so the list must then hold at least two items;
        // otherwise index 0 is selected.
        if (isLoading)
        {
            this.ddlAutoAnswerIdConfig.SelectedIndex = 1;
        }
        else
        {
            this.ddlAutoAnswerIdConfig.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// 显示DTMF解码器内容
    /// </summary>
    /// <param name="d">当前被显示的解码器</param>
    public void ShowDefine(AppConfig.Model.DTMF_DECODE_DEFINE_T d)
    {
        this.currentDtmfDecode = d;

        // Title is the label, a separator and the one-based ID, so ucId 0 is shown as 1.
        this.labTitle.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437650)] + StringResolver.ResolveString(1506437312) + (this.currentDtmfDecode.ucId + 1).ToString();
        this.txtSequence.Text = this.rd.ToDisplayText(this.rd.DecodeAsciiName(this.currentDtmfDecode.ucnSequence));

        // Runs the leave handler directly, with the text box as sender because the handler casts
        // it, so the loaded sequence is checked, truncated and applied to the group grid's level.
        this.txtSequence_Leave(this.txtSequence, null);

        // 初始化群呼叫ID列表
        this.gcbGroupCallSelectedId.ApplyVisibility(CallDefinitions.AreaMode.DTMF);
        this.gcbGroupCallSelectedId.LoadFlags(this.currentDtmfDecode.tGroupBit[0], this.currentDtmfDecode.tGroupBit[1]);

        // Setting SelectedValue raises SelectedValueChanged, which rebinds the auto-reply list and
        // resets checkboxes; the stored values below are set afterwards so they override those
        // defaults.
        this.ddlDecodeType.SelectedValue = this.currentDtmfDecode.tDecodeConfig.ucDecodeType.ToString();
        this.currentDecodeType = this.currentDtmfDecode.tDecodeConfig.ucDecodeType.ToString();

        this.ddlAutoAnswerIdConfig.SelectedValue = this.currentDtmfDecode.tDecodeConfig.ucAutoReplyId.ToString();

        this.cbAutoResetTimer.Checked = this.currentDtmfDecode.tDecodeConfig.ucAutoResetTimer == 1;
        this.cbCallReplyTimer.Checked = this.currentDtmfDecode.tDecodeConfig.ucCallReplyTimer == 1;

        // A stored auto-reply ID missing from the list leaves SelectedValue null, so the first
        // item is chosen instead.
        if (this.ddlAutoAnswerIdConfig.SelectedValue == null)
        {
            this.ddlAutoAnswerIdConfig.SelectedIndex = 0;
        }

        return;
    }

    /// <summary>
    /// 将当前界面的内容保存到变量中
    /// </summary>
    private void SaveDefine()
    {
        int i = 0;

        // The sequence is trimmed, limited to 16 by TruncateWithGroups, and its abbreviations
        // converted before it is encoded into a 16-byte ASCII field.
        string value = this.rd.ConvertAbbreviations(this.rd.TruncateWithGroups(this.txtSequence.Text.Trim(), 16, ref i));

        this.currentDtmfDecode.ucnSequence = this.rd.EncodeAsciiName(value, 16);
        this.currentDtmfDecode.tGroupBit = this.gcbGroupCallSelectedId.GetFlags();

        // int.Parse needs a selected item in both combo boxes, and the cast to byte keeps only the
        // low 8 bits of the parsed value.
        this.currentDtmfDecode.tDecodeConfig.ucDecodeType = (byte)int.Parse(this.ddlDecodeType.SelectedValue.ToString());
        this.currentDtmfDecode.tDecodeConfig.ucAutoReplyId = (byte)int.Parse(this.ddlAutoAnswerIdConfig.SelectedValue.ToString());
        this.currentDtmfDecode.tDecodeConfig.ucAutoResetTimer = this.cbAutoResetTimer.Checked ? (byte)1 : (byte)0;
        this.currentDtmfDecode.tDecodeConfig.ucCallReplyTimer = this.cbCallReplyTimer.Checked ? (byte)1 : (byte)0;

        // Hands the updated definition to the helper together with the parent form's Document.
        this.dtmfDefCtr.SaveDecodeDefine(this.currentDtmfDecode, ((ConfigEditorForm)this.ParentForm).Document);
    }

    /// <summary>
    /// 离开序列输入框时执行,转成大写并检查输入合法性
    /// </summary>
    private void txtSequence_Leave(object sender, System.EventArgs e)
    {
        TextBox txtDtmfSequence = (TextBox)sender;

        // The empty check runs first, so an empty box receives its default sequence before
        // truncation.
        this.CheckSequenceNotEmpty(sender, null);

        int isValidFlag = 0;

        txtDtmfSequence.Text = rd.TruncateWithGroups(txtDtmfSequence.Text.Trim(), 16, ref isValidFlag);

        // The flag from TruncateWithGroups sets the highest level the group grid allows.
        this.gcbGroupCallSelectedId.SetMaxLevel(isValidFlag);
    }

    /// <summary>
    /// 按键事件自动过滤处理
    /// </summary>
    private void txtSequence_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Accepts letters, digits, backspace (char 8), parentheses, '#' and '*'; any other key is
        // swallowed.
        if (!Char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != (char)8
            && e.KeyChar != '(' && e.KeyChar != ')'
            && e.KeyChar != '#' && e.KeyChar != '*')
        {
            e.Handled = true;
            return;
        }

        // The non-alphanumeric keys allowed above pass unchanged.
        if (e.KeyChar == (char)8 || e.KeyChar == '(' || e.KeyChar == ')'
            || e.KeyChar == '#' || e.KeyChar == '*')
        {
            return;
        }

        if (char.IsLower(e.KeyChar))
        {
            // Lowercase input is converted to uppercase before the final check.
            e.KeyChar = char.Parse(e.KeyChar.ToString().ToUpper().ToCharArray()[0].ToString());
        }

        // A character that occurs in the text returned by GetModeDisplayName for DTMF is rejected.
        if (this.rd.GetModeDisplayName(CallDefinitions.AreaMode.DTMF).IndexOf(e.KeyChar) >= 0)
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// 空白区域点击时，取消输入框的焦点
    /// </summary>
    private void dtmfTablePanel_Click(object sender, System.EventArgs e)
    {
        // Wired to Click of the panel, the group grid and the hint label.
        this.dtmfTablePanel.Select();
    }

    #region 事件处理函数

    /// <summary>
    /// 验证后保存界面内容
    /// </summary>
    private void DtmfDecodeEditor_Validated(object sender, System.EventArgs e)
    {
        // Edits reach the definition only when the whole control is validated, not on each field
        // change.
        this.SaveDefine();
    }

    /// <summary>
    /// 序列为空时提示错误并填入默认序列
    /// </summary>
    private void CheckSequenceNotEmpty(object sender, System.EventArgs e)
    {
        if (this.txtSequence.Text.Trim() == string.Empty)
        {
            // The error box is owned by mainForm; the default sequence is filled in afterwards.
            BFDX_MessageBox.ErrorMessage(this.mainForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437947)]);
            this.txtSequence.Text = StringResolver.ResolveString(1506437894);
        }
    }

    /// <summary>
    /// 当解码方式发生变化时
    /// </summary>
    private void ddlDecodeType_SelectedValueChanged(object sender, System.EventArgs e)
    {
        string dmDecodeType;

        if (this.ddlDecodeType.SelectedValue == null)
        {
            return;
        }

        dmDecodeType = this.ddlDecodeType.SelectedValue.ToString();

        // Rebinding selects index 1 of the auto-reply list; the cases below override this, except
        // the default case.
        this.BindAutoReplyItems(true);

        this.currentDecodeType = dmDecodeType;

        if (string.IsNullOrEmpty(dmDecodeType))
        {
            return;
        }

        string oneType = dmDecodeType;

        switch (oneType)
        {
            // Types 5, 10 and 13 enable auto-reply at the first item and turn auto reset on and
            // enabled.
            case "5":
            case "10":
            case "13":
                this.ddlAutoAnswerIdConfig.Enabled = true;
                this.ddlAutoAnswerIdConfig.SelectedIndex = 0;
                this.cbAutoResetTimer.Checked = true;
                this.cbAutoResetTimer.Enabled = true;
                break;
            // Types 15, 25 and 99 keep auto-reply enabled at the first item but clear and disable
            // auto reset.
            case "15":
            case "25":
            case "99":
                this.ddlAutoAnswerIdConfig.Enabled = true;
                this.ddlAutoAnswerIdConfig.SelectedIndex = 0;
                this.cbAutoResetTimer.Checked = false;
                this.cbAutoResetTimer.Enabled = false;
                break;
            // Type 100 matches the previous cases except that auto-reply stays at the second item.
            case "100":
                this.ddlAutoAnswerIdConfig.Enabled = true;
                this.ddlAutoAnswerIdConfig.SelectedIndex = 1;
                this.cbAutoResetTimer.Checked = false;
                this.cbAutoResetTimer.Enabled = false;
                break;
            // Type 254 disables the auto-reply list at the first item and clears and disables auto
            // reset.
            case "254":
                this.ddlAutoAnswerIdConfig.Enabled = false;
                this.ddlAutoAnswerIdConfig.SelectedIndex = 0;
                this.cbAutoResetTimer.Checked = false;
                this.cbAutoResetTimer.Enabled = false;
                break;
            // Any other type only re-enables the two checkboxes and leaves the auto-reply
            // selection at index 1.
            default:
                this.cbCallReplyTimer.Enabled = true;
                this.cbAutoResetTimer.Enabled = true;
                break;
        }
    }

    /// <summary>
    /// 解码方式列表索引发生变化时
    /// </summary>
    private void ddlDecodeType_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    #endregion

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer container only on an explicit dispose, then lets the base class
        // release the control.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls and lays them out in a four-column, thirteen-row table: two fixed
    /// 20-pixel margins around two 50% columns, with labels in column 1 and editors in column 2. It
    /// also wires the Load, Validated, KeyPress, Leave, Click and combo-box events, and limits the
    /// sequence box to 64 characters.
    /// </summary>
    private void InitializeComponent()
    {
        this.dtmfTablePanel = new System.Windows.Forms.TableLayoutPanel();
        this.labSequence = new System.Windows.Forms.Label();
        this.txtSequence = new System.Windows.Forms.TextBox();
        this.labGroupCallId = new System.Windows.Forms.Label();
        this.gcbGroupCallSelectedId = new FlagGridControl();
        this.labDtmfDecodeSettings = new System.Windows.Forms.Label();
        this.labSequenceHint = new System.Windows.Forms.Label();
        this.labTitle = new System.Windows.Forms.Label();
        this.labDecodeType = new System.Windows.Forms.Label();
        this.ddlDecodeType = new System.Windows.Forms.ComboBox();
        this.labAutoAnswerId = new System.Windows.Forms.Label();
        this.ddlAutoAnswerIdConfig = new System.Windows.Forms.ComboBox();
        this.cbAutoResetTimer = new System.Windows.Forms.CheckBox();
        this.cbCallReplyTimer = new System.Windows.Forms.CheckBox();
        this.dtmfTablePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // dtmfTablePanel
        // 
        this.dtmfTablePanel.ColumnCount = 4;
        this.dtmfTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.dtmfTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.dtmfTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.Controls.Add(this.labSequence, 1, 8);
        this.dtmfTablePanel.Controls.Add(this.txtSequence, 2, 8);
        this.dtmfTablePanel.Controls.Add(this.labGroupCallId, 1, 10);
        this.dtmfTablePanel.Controls.Add(this.gcbGroupCallSelectedId, 2, 10);
        this.dtmfTablePanel.Controls.Add(this.labDtmfDecodeSettings, 1, 7);
        this.dtmfTablePanel.Controls.Add(this.labSequenceHint, 1, 9);
        this.dtmfTablePanel.Controls.Add(this.labTitle, 0, 0);
        this.dtmfTablePanel.Controls.Add(this.labDecodeType, 1, 2);
        this.dtmfTablePanel.Controls.Add(this.ddlDecodeType, 2, 2);
        this.dtmfTablePanel.Controls.Add(this.labAutoAnswerId, 1, 3);
        this.dtmfTablePanel.Controls.Add(this.ddlAutoAnswerIdConfig, 2, 3);
        this.dtmfTablePanel.Controls.Add(this.cbAutoResetTimer, 1, 4);
        this.dtmfTablePanel.Controls.Add(this.cbCallReplyTimer, 1, 5);
        this.dtmfTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtmfTablePanel.Location = new System.Drawing.Point(0, 0);
        this.dtmfTablePanel.Name = StringResolver.ResolveString(1506437536);
        this.dtmfTablePanel.RowCount = 13;
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.dtmfTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.dtmfTablePanel.Size = new System.Drawing.Size(450, 394);
        this.dtmfTablePanel.TabIndex = 0;
        this.dtmfTablePanel.Click += new System.EventHandler(this.dtmfTablePanel_Click);
        // 
        // labSequence
        // 
        this.labSequence.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labSequence.AutoSize = true;
        this.labSequence.Location = new System.Drawing.Point(157, 188);
        this.labSequence.Name = StringResolver.ResolveString(1506437725);
        this.labSequence.Size = new System.Drawing.Size(65, 12);
        this.labSequence.TabIndex = 0;
        this.labSequence.Text = StringResolver.ResolveString(1506438579);
        // 
        // txtSequence
        // 
        this.txtSequence.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtSequence.Location = new System.Drawing.Point(230, 184);
        this.txtSequence.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.txtSequence.MaxLength = 64;
        this.txtSequence.Name = StringResolver.ResolveString(1506438532);
        this.txtSequence.Size = new System.Drawing.Size(168, 21);
        this.txtSequence.TabIndex = 1;
        this.txtSequence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSequence_KeyPress);
        this.txtSequence.Leave += new System.EventHandler(this.txtSequence_Leave);
        // 
        // labGroupCallId
        // 
        this.labGroupCallId.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labGroupCallId.AutoSize = true;
        this.labGroupCallId.Location = new System.Drawing.Point(169, 268);
        this.labGroupCallId.Name = StringResolver.ResolveString(1506438554);
        this.labGroupCallId.Size = new System.Drawing.Size(53, 12);
        this.labGroupCallId.TabIndex = 2;
        this.labGroupCallId.Text = StringResolver.ResolveString(1506438638);
        // 
        // gcbGroupCallSelectedId
        // 
        this.gcbGroupCallSelectedId.Location = new System.Drawing.Point(230, 231);
        this.gcbGroupCallSelectedId.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.gcbGroupCallSelectedId.Name = StringResolver.ResolveString(1506438653);
        this.gcbGroupCallSelectedId.Size = new System.Drawing.Size(199, 86);
        this.gcbGroupCallSelectedId.TabIndex = 3;
        this.gcbGroupCallSelectedId.Click += new System.EventHandler(this.dtmfTablePanel_Click);
        // 
        // labDtmfDecodeSettings
        // 
        this.labDtmfDecodeSettings.AutoSize = true;
        this.labDtmfDecodeSettings.BackColor = System.Drawing.Color.LightSkyBlue;
        this.dtmfTablePanel.SetColumnSpan(this.labDtmfDecodeSettings, 2);
        this.labDtmfDecodeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labDtmfDecodeSettings.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labDtmfDecodeSettings.Location = new System.Drawing.Point(20, 161);
        this.labDtmfDecodeSettings.Margin = new System.Windows.Forms.Padding(0);
        this.labDtmfDecodeSettings.Name = StringResolver.ResolveString(1506438608);
        this.labDtmfDecodeSettings.Size = new System.Drawing.Size(410, 20);
        this.labDtmfDecodeSettings.TabIndex = 4;
        this.labDtmfDecodeSettings.Text = StringResolver.ResolveString(1506438440);
        this.labDtmfDecodeSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labSequenceHint
        // 
        this.labSequenceHint.AutoSize = true;
        this.dtmfTablePanel.SetColumnSpan(this.labSequenceHint, 2);
        this.labSequenceHint.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labSequenceHint.ForeColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.labSequenceHint.Location = new System.Drawing.Point(20, 208);
        this.labSequenceHint.Margin = new System.Windows.Forms.Padding(0);
        this.labSequenceHint.Name = StringResolver.ResolveString(1506438455);
        this.labSequenceHint.Size = new System.Drawing.Size(410, 20);
        this.labSequenceHint.TabIndex = 11;
        this.labSequenceHint.Text = StringResolver.ResolveString(1506438415);
        this.labSequenceHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.labSequenceHint.Click += new System.EventHandler(this.dtmfTablePanel_Click);
        // 
        // labTitle
        // 
        this.labTitle.AutoSize = true;
        this.labTitle.BackColor = System.Drawing.Color.LightSkyBlue;
        this.dtmfTablePanel.SetColumnSpan(this.labTitle, 4);
        this.labTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labTitle.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
        this.labTitle.Location = new System.Drawing.Point(0, 0);
        this.labTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labTitle.Name = StringResolver.ResolveString(1506438326);
        this.labTitle.Size = new System.Drawing.Size(450, 25);
        this.labTitle.TabIndex = 40;
        this.labTitle.Text = StringResolver.ResolveString(1506438283);
        this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labDecodeType
        // 
        this.labDecodeType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labDecodeType.AutoSize = true;
        this.labDecodeType.Location = new System.Drawing.Point(157, 52);
        this.labDecodeType.Name = StringResolver.ResolveString(1506438378);
        this.labDecodeType.Size = new System.Drawing.Size(65, 12);
        this.labDecodeType.TabIndex = 5;
        this.labDecodeType.Text = StringResolver.ResolveString(1506438337);
        // 
        // ddlDecodeType
        // 
        this.ddlDecodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ddlDecodeType.DropDownWidth = 280;
        this.ddlDecodeType.FormattingEnabled = true;
        this.ddlDecodeType.Location = new System.Drawing.Point(230, 48);
        this.ddlDecodeType.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.ddlDecodeType.Name = StringResolver.ResolveString(1506438354);
        this.ddlDecodeType.Size = new System.Drawing.Size(121, 20);
        this.ddlDecodeType.TabIndex = 6;
        this.ddlDecodeType.SelectedIndexChanged += new System.EventHandler(this.ddlDecodeType_SelectedIndexChanged);
        this.ddlDecodeType.SelectedValueChanged += new System.EventHandler(this.ddlDecodeType_SelectedValueChanged);
        // 
        // labAutoAnswerId
        // 
        this.labAutoAnswerId.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labAutoAnswerId.AutoSize = true;
        this.labAutoAnswerId.Location = new System.Drawing.Point(157, 78);
        this.labAutoAnswerId.Name = StringResolver.ResolveString(1506438185);
        this.labAutoAnswerId.Size = new System.Drawing.Size(65, 12);
        this.labAutoAnswerId.TabIndex = 7;
        this.labAutoAnswerId.Text = StringResolver.ResolveString(1506438145);
        // 
        // ddlAutoAnswerIdConfig
        // 
        this.ddlAutoAnswerIdConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ddlAutoAnswerIdConfig.DropDownWidth = 180;
        this.ddlAutoAnswerIdConfig.FormattingEnabled = true;
        this.ddlAutoAnswerIdConfig.Location = new System.Drawing.Point(230, 74);
        this.ddlAutoAnswerIdConfig.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.ddlAutoAnswerIdConfig.Name = StringResolver.ResolveString(1506438162);
        this.ddlAutoAnswerIdConfig.Size = new System.Drawing.Size(121, 20);
        this.ddlAutoAnswerIdConfig.TabIndex = 8;
        // 
        // cbAutoResetTimer
        // 
        this.cbAutoResetTimer.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cbAutoResetTimer.AutoSize = true;
        this.cbAutoResetTimer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cbAutoResetTimer.Location = new System.Drawing.Point(114, 100);
        this.cbAutoResetTimer.Name = StringResolver.ResolveString(1506438250);
        this.cbAutoResetTimer.Size = new System.Drawing.Size(108, 16);
        this.cbAutoResetTimer.TabIndex = 9;
        this.cbAutoResetTimer.Text = StringResolver.ResolveString(1506438213);
        this.cbAutoResetTimer.UseVisualStyleBackColor = true;
        // 
        // cbCallReplyTimer
        // 
        this.cbCallReplyTimer.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cbCallReplyTimer.AutoSize = true;
        this.cbCallReplyTimer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cbCallReplyTimer.Location = new System.Drawing.Point(114, 122);
        this.cbCallReplyTimer.Name = StringResolver.ResolveString(1506438234);
        this.cbCallReplyTimer.Size = new System.Drawing.Size(108, 16);
        this.cbCallReplyTimer.TabIndex = 10;
        this.cbCallReplyTimer.Text = StringResolver.ResolveString(1506439093);
        this.cbCallReplyTimer.UseVisualStyleBackColor = true;
        this.cbCallReplyTimer.Visible = false;
        // 
        // DtmfDecodeEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dtmfTablePanel);
        this.Name = StringResolver.ResolveString(1506439050);
        this.Size = new System.Drawing.Size(450, 394);
        this.Load += new System.EventHandler(this.DtmfDecodeEditor_Load);
        this.Validated += new System.EventHandler(this.DtmfDecodeEditor_Validated);
        this.dtmfTablePanel.ResumeLayout(false);
        this.dtmfTablePanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
