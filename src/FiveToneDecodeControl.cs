/*
 * Edits one five-tone decode definition. The constructor keeps the given record. Load sets the
 * captions, binds the drop-downs and copies the record's values into the controls. Validated
 * writes the controls back into the same record and passes it, with the parent form's document, to
 * the list manager. The record holds a shared header (decode type, auto reply and two timer flags)
 * plus three sequence entries; each entry is shown as a validity drop-down, a sequence text box
 * and a flag grid. The control must be hosted in a ConfigEditorForm, because both binding and
 * saving cast ParentForm to that type.
 */
using AppConfig.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;
using BFDX_Windows_Forms;

/// <summary>
/// 五音解码定义
/// </summary>
public sealed class FiveToneDecodeControl : UserControl
{
    #region 窗体上的控件

    /// <summary>
    /// Owner window for the error box that EmptyPromptMsg shows when a sequence field is left
    /// blank.
    /// </summary>
    private Form page;

    private IContainer components;

    /// <summary>
    /// Grid that holds every visible control; the click handlers call Select on it.
    /// </summary>
    private TableLayoutPanel tlp;

    /// <summary>
    /// 标题
    /// </summary>
    private Label labTitle;

    private Label labDecodeType;

    private ComboBox cmbDecodeType;

    private Label labAutoReply;

    private ComboBox cmbAutoReply;

    private CheckBox ckbAutoReset;

    private CheckBox ckbCallDelay;

    private Label labRepeatData;

    private Label labSequenceValid1;

    private ComboBox cmbSequenceValid1;

    private Label labDecodeSequence1;

    private TextBox txtDecodeSequence1;

    private Label labCodeType1;

    private Label labSequenceValid2;

    private ComboBox cmbSequenceValid2;

    private Label labDecodeSequence2;

    private TextBox txtDecodeSequence2;

    private Label labCodeType2;

    private Label labSequenceValid3;

    private ComboBox cmbSequenceValid3;

    private Label labDecodeSequence3;

    private TextBox txtDecodeSequence3;

    /// <summary>
    /// Flag grids for sequences 3, 2 and 1. Each grid's maximum level follows the length reported
    /// when its text box is truncated, and its first flag value is saved as that sequence's group
    /// bits.
    /// </summary>
    private FlagGridControl ctlSn3;

    private FlagGridControl ctlSn2;

    private FlagGridControl ctlSn1;

    private Label lsbCodeType3;

    private Label labMode;

    private Label labMode2;

    private Label labMode3;

    /// <summary>
    /// 当前解码类型
    /// </summary>
    private string typeString = string.Empty;

    #endregion

    #region 自定义变量

    /// <summary>
    /// 数据辅助类实例
    /// </summary>
    private RadioDataHelper helper = new RadioDataHelper();

    /// <summary>
    /// 自定义数据管理类实例
    /// </summary>
    private FiveToneListManager service = new FiveToneListManager();

    /// <summary>
    /// 五音解码数据类实例
    /// </summary>
    private FIVE_TONE_DECODE_DEFINE_T currPageObj = new FIVE_TONE_DECODE_DEFINE_T();

    #endregion

    #region 构造函数

    /// <summary>
    /// Only stores the owner and the record, so the record must be non-null. Nothing is read from
    /// the record until Load runs LoadConfiguration, which can also be called later to show a
    /// different record in the same panel.
    /// </summary>
    public FiveToneDecodeControl(Form page, FIVE_TONE_DECODE_DEFINE_T item)
    {
        this.page = page;
        this.currPageObj = item;
        InitializeComponent();
    }

    #endregion

    #region 事件注册

    /// <summary>
    /// 加载语言
    /// </summary>
    private void InitLanguage()
    {
        // Each caption comes from the current language table. The three code-type labels share one
        // key, so they always show the same text.
        this.labDecodeType.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431980)];
        this.labAutoReply.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437681)];
        this.ckbAutoReset.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431991)];
        this.ckbCallDelay.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431938)];
        this.labRepeatData.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431949)];
        this.labSequenceValid1.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431960)];
        this.labDecodeSequence1.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431779)];
        this.labCodeType1.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431790)];
        this.labMode.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431801)];
        this.labSequenceValid2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431748)];
        this.labDecodeSequence2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431759)];
        this.labCodeType2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431790)];
        this.labMode2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431770)];
        this.labSequenceValid3.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431845)];
        this.labDecodeSequence3.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431856)];
        this.lsbCodeType3.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431790)];
        this.labMode3.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431867)];
    }

    /// <summary>
    /// 窗体加载
    /// </summary>
    private void UserControl_Load(object sender, EventArgs e)
    {
        // The order matters. The drop-downs must be bound before LoadConfiguration sets their
        // SelectedValue, or every value lookup would fail and fall back to index 0.
        this.InitLanguage();
        this.InitComboBox();
        this.LoadConfiguration(this.currPageObj);
    }

    /// <summary>
    /// 控件验证后保存数据
    /// </summary>
    private void UserControl_Validated(object sender, EventArgs e)
    {
        // All edits are committed together here, after focus leaves the whole control and
        // validation succeeds, rather than field by field.
        this.SaveData();
    }

    /// <summary>
    /// 数字输入框离开事件,截断文本并刷新组标志
    /// </summary>
    private void Txt_Leave(object sender, EventArgs e)
    {
        TextBox txt = (TextBox)sender;
        // Runs before truncation, so a blank field is first reported and refilled with the default
        // text, and is then truncated like any other value.
        this.EmptyPromptMsg(sender, null);
        int length = 0;
        // Limits the text to 8 and returns, through length, a count that the matching flag grid
        // uses as its maximum level.
        txt.Text = helper.TruncateWithGroups(txt.Text.Trim(), 8, ref length);
        if (txt.Name == StringResolver.ResolveString(1506431825))
        {
            this.ctlSn1.SetMaxLevel(length);
            return;
        }
        if (txt.Name == StringResolver.ResolveString(1506431661))
        {
            this.ctlSn2.SetMaxLevel(length);
            return;
        }
        // Any text box whose name matches neither of the first two falls through to the third
        // grid.
        this.ctlSn3.SetMaxLevel(length);
    }

    private void tlp_Click(object sender, EventArgs e)
    {
        this.tlp.Select();
    }

    /// <summary>
    /// 点击标签或组标志时TableLayoutPanel获取焦点
    /// </summary>
    private void Control_Click(object sender, EventArgs e)
    {
        this.tlp.Select();
    }

    #endregion

    #region 检查输入文本

    /// <summary>
    /// 限制输入字符
    /// </summary>
    private void txt_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only letters, digits, backspace and parentheses get through; every other key is
        // swallowed.
        if (!char.IsLetterOrDigit(e.KeyChar)
            && (e.KeyChar != (char)Keys.Back)
            && (e.KeyChar != '(')
            && (e.KeyChar != ')')
            )
        {
            e.Handled = true;
            return;
        }
        // Backspace and parentheses are accepted as they are, without the case and mode checks
        // below.
        if ((e.KeyChar == (char)Keys.Back)
            || (e.KeyChar == '(')
            || (e.KeyChar == ')'))
        {
            return;
        }
        if (char.IsLower(e.KeyChar))
        {
            // Lower-case input is stored in upper case, so the mode check below and the saved text
            // only ever see capitals.
            e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
        }
        // An upper-cased character that appears in the five-tone mode display string is rejected.
        if (this.helper.GetModeDisplayName(CallDefinitions.AreaMode.FiveTone).IndexOf(e.KeyChar) >= 0)
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// 文本为空时提示并填入默认值
    /// </summary>
    private void EmptyPromptMsg(object sender, EventArgs e)
    {
        TextBox txt = (TextBox)sender;
        string strMsg = string.Empty;
        if (txt.Name == StringResolver.ResolveString(1506431825))
        {
            strMsg = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506430994)];
        }
        else if (txt.Name == StringResolver.ResolveString(1506431661))
        {
            strMsg = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431625)];
        }
        else if (txt.Name == StringResolver.ResolveString(1506431636))
        {
            strMsg = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431728)];
        }
        // The message was chosen by the text box name; for an unmatched name the error box still
        // appears, but with an empty message.
        if (txt.Text.Trim() == string.Empty)
        {
            BFDX_MessageBox.ErrorMessage(this.page, strMsg);
            // Blank input is never kept: the field is refilled with a fixed default, so saving
            // always has text to encode.
            txt.Text = StringResolver.ResolveString(1506437894);
        }
    }

    #endregion

    #region 下拉框绑定数据

    /// <summary>
    /// 下拉框绑定数据
    /// </summary>
    private void InitComboBox()
    {
        // Each flag grid is set up for five-tone mode before any flags are loaded into it.
        this.ctlSn1.ApplyVisibility(CallDefinitions.AreaMode.FiveTone);
        this.ctlSn2.ApplyVisibility(CallDefinitions.AreaMode.FiveTone);
        this.ctlSn3.ApplyVisibility(CallDefinitions.AreaMode.FiveTone);

        this.cmbDecodeType.DisplayMember = StringResolver.ResolveString(1506440810);
        this.cmbDecodeType.ValueMember = StringResolver.ResolveString(1506440822);
        // Binding this list can raise SelectedValueChanged, which runs
        // cmbDecodeType_SelectedValueChanged and rebuilds the auto-reply list.
        this.cmbDecodeType.DataSource = this.service.GetDefaultItems();
        this.helper.FitDropDownWidth(cmbDecodeType);

        this.PopulateAutoReply(true);

        this.cmbSequenceValid1.DisplayMember = StringResolver.ResolveString(1506440810);
        this.cmbSequenceValid1.ValueMember = StringResolver.ResolveString(1506440822);
        // Sequence 1 is bound to the list built with false, while sequences 2 and 3 use the list
        // built with true, so their choices can differ.
        this.cmbSequenceValid1.DataSource = this.service.GetFiveToneIdItems(false);
        this.helper.FitDropDownWidth(cmbSequenceValid1);

        this.cmbSequenceValid2.DisplayMember = StringResolver.ResolveString(1506440810);
        this.cmbSequenceValid2.ValueMember = StringResolver.ResolveString(1506440822);
        this.cmbSequenceValid2.DataSource = this.service.GetFiveToneIdItems(true);
        this.helper.FitDropDownWidth(cmbSequenceValid2);

        this.cmbSequenceValid3.DisplayMember = StringResolver.ResolveString(1506440810);
        this.cmbSequenceValid3.ValueMember = StringResolver.ResolveString(1506440822);
        this.cmbSequenceValid3.DataSource = this.service.GetFiveToneIdItems(true);
        this.helper.FitDropDownWidth(cmbSequenceValid3);
    }

    /// <summary>
    /// 自动应答下拉框绑定数据
    /// </summary>
    public void PopulateAutoReply(bool flag)
    {
        this.cmbAutoReply.DisplayMember = StringResolver.ResolveString(1506440810);
        this.cmbAutoReply.ValueMember = StringResolver.ResolveString(1506440822);
        // The list depends on the parent form's document, so this throws if the control is not yet
        // hosted in a ConfigEditorForm.
        this.cmbAutoReply.DataSource = this.service.GetFiveToneAutoReplyItems(((ConfigEditorForm)ParentForm).Document, flag);
        this.helper.FitDropDownWidth(cmbAutoReply);
        // Selects the second entry when flag is true and the first when it is false. The list must
        // therefore have at least two entries whenever flag is true.
        if (flag)
        {
            this.cmbAutoReply.SelectedIndex = 1;
        }
        else
        {
            this.cmbAutoReply.SelectedIndex = 0;
        }
    }

    #endregion

    #region 装载数据

    /// <summary>
    /// 装载数据
    /// </summary>
    public void LoadConfiguration(FIVE_TONE_DECODE_DEFINE_T item)
    {
        this.currPageObj = item;
        // Stored ids count from zero but the title counts from one; for example, ucId 0 is shown
        // as 1.
        this.labTitle.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431814)] + ":" + (item.ucId + 1).ToString();
        // Setting the decode type runs its change handler, which resets auto reply and auto reset.
        // That is why the record's own values for those two are applied afterwards and win.
        this.cmbDecodeType.SelectedValue = item.fiveToneDecodeConfig.ucDecodeType.ToString();
        // A stored value that is not in the bound list leaves SelectedValue null, so the first
        // entry is used instead.
        if (this.cmbDecodeType.SelectedValue == null)
        {
            this.cmbDecodeType.SelectedIndex = 0;
        }
        this.typeString = item.fiveToneDecodeConfig.ucDecodeType.ToString();
        this.ckbAutoReset.Checked = item.fiveToneDecodeConfig.ucAutoResetTimer == 1;
        this.ckbCallDelay.Checked = item.fiveToneDecodeConfig.ucCallReplyTimer == 1;
        this.cmbAutoReply.SelectedValue = item.fiveToneDecodeConfig.ucAutoReply.ToString();
        if (this.cmbAutoReply.SelectedValue == null)
        {
            this.cmbAutoReply.SelectedIndex = 0;
        }
        this.cmbSequenceValid1.SelectedValue = item.lstFiveToneOneDecodeMSG[0].ucSequenceValid.ToString();
        if (this.cmbSequenceValid1.SelectedValue == null)
        {
            this.cmbSequenceValid1.SelectedIndex = 0;
        }
        this.txtDecodeSequence1.Text = helper.ToDisplayText(helper.DecodeAsciiName(item.lstFiveToneOneDecodeMSG[0].ucDecodeSequence));
        // Loaded text goes through the same blank check and truncation as typed text. This sets
        // the grid's maximum level before LoadFlags fills it.
        this.Txt_Leave(txtDecodeSequence1, null);
        this.ctlSn1.LoadFlags(item.lstFiveToneOneDecodeMSG[0].tGroupBit, 0);

        this.cmbSequenceValid2.SelectedValue = item.lstFiveToneOneDecodeMSG[1].ucSequenceValid.ToString();
        if (this.cmbSequenceValid2.SelectedValue == null)
        {
            this.cmbSequenceValid2.SelectedIndex = 0;
        }
        this.txtDecodeSequence2.Text = helper.ToDisplayText(helper.DecodeAsciiName(item.lstFiveToneOneDecodeMSG[1].ucDecodeSequence));
        this.Txt_Leave(txtDecodeSequence2, null);
        this.ctlSn2.LoadFlags(item.lstFiveToneOneDecodeMSG[1].tGroupBit, 0);

        this.cmbSequenceValid3.SelectedValue = item.lstFiveToneOneDecodeMSG[2].ucSequenceValid.ToString();
        if (this.cmbSequenceValid3.SelectedValue == null)
        {
            this.cmbSequenceValid3.SelectedIndex = 0;
        }
        this.txtDecodeSequence3.Text = helper.ToDisplayText(helper.DecodeAsciiName(item.lstFiveToneOneDecodeMSG[2].ucDecodeSequence));
        this.Txt_Leave(txtDecodeSequence3, null);
        this.ctlSn3.LoadFlags(item.lstFiveToneOneDecodeMSG[2].tGroupBit, 0);
    }

    #endregion

    #region 其他功能

    /// <summary>
    /// 解码类型下拉框改变事件
    /// </summary>
    private void cmbDecodeType_SelectedValueChanged(object sender, EventArgs e)
    {
        if (this.cmbDecodeType.SelectedValue != null)
        {
            string str = this.cmbDecodeType.SelectedValue.ToString();
            // Rebuilds the auto-reply list and selects its second entry; the case branches below
            // then pick the index that belongs to the new type.
            this.PopulateAutoReply(true);
            this.typeString = str;
            if (!string.IsNullOrEmpty(str))
            {
                // Types 0–2 enable and check auto reset. Types 3–5 clear and lock auto reset. Type
                // 6 also does that and selects the second auto-reply entry. Type 7 additionally
                // locks auto reply on its first entry.
                switch (str)
                {
                    case "0":
                    case "1":
                    case "2":
                        this.cmbAutoReply.Enabled = true;
                        this.cmbAutoReply.SelectedIndex = 0;
                        this.ckbAutoReset.Checked = true;
                        this.ckbAutoReset.Enabled = true;
                        return;
                    case "3":
                    case "4":
                    case "5":
                        this.cmbAutoReply.Enabled = true;
                        this.cmbAutoReply.SelectedIndex = 0;
                        this.ckbAutoReset.Checked = false;
                        this.ckbAutoReset.Enabled = false;
                        return;
                    case "6":
                        this.cmbAutoReply.Enabled = true;
                        this.cmbAutoReply.SelectedIndex = 1;
                        this.ckbAutoReset.Checked = false;
                        this.ckbAutoReset.Enabled = false;
                        return;
                    case "7":
                        this.cmbAutoReply.Enabled = false;
                        this.cmbAutoReply.SelectedIndex = 0;
                        this.ckbAutoReset.Checked = false;
                        this.ckbAutoReset.Enabled = false;
                        return;
                    default:
                        break;
                }
                // Reached only for a type outside 0–7, because every listed case returns. This is
                // the only place that enables the call-delay box.
                this.ckbCallDelay.Enabled = true;
                this.ckbAutoReset.Enabled = true;
            }
        }
    }

    #endregion

    #region 保存数据

    /// <summary>
    /// 参数设置并保存数据
    /// </summary>
    private void SaveData()
    {
        // Each drop-down value is parsed and narrowed to a byte. A value above 255 wraps, and a
        // missing selection or non-numeric value throws, which aborts the whole save.
        currPageObj.fiveToneDecodeConfig.ucDecodeType = (byte)int.Parse(cmbDecodeType.SelectedValue.ToString());
        currPageObj.fiveToneDecodeConfig.ucAutoReply = (byte)int.Parse(cmbAutoReply.SelectedValue.ToString());
        byte tempAutoResetTimer = (byte)(ckbAutoReset.Checked ? 1 : 0);
        currPageObj.fiveToneDecodeConfig.ucAutoResetTimer = tempAutoResetTimer;
        byte tempCallReplyTimer = this.ckbCallDelay.Checked ? (byte)1 : (byte)0;
        currPageObj.fiveToneDecodeConfig.ucCallReplyTimer = tempCallReplyTimer;

        currPageObj.lstFiveToneOneDecodeMSG[0].ucSequenceValid = (byte)int.Parse(cmbSequenceValid1.SelectedValue.ToString());
        int length1 = 0;
        string str1 = helper.ConvertAbbreviations(helper.TruncateWithGroups(txtDecodeSequence1.Text.Trim(), 8, ref length1));
        // A sequence with a reported length below 5 saves zero group bits, whatever its grid
        // shows. For example, a length of 4 stores 0, while a length of 5 stores the grid's first
        // flag value.
        if (length1 < 5)
        {
            currPageObj.lstFiveToneOneDecodeMSG[0].tGroupBit = 0;
        }
        else
        {
            currPageObj.lstFiveToneOneDecodeMSG[0].tGroupBit = this.ctlSn1.GetFlags()[0];
        }
        // The text is truncated and converted the same way as on Leave, then encoded into 8 bytes
        // of the record.
        currPageObj.lstFiveToneOneDecodeMSG[0].ucDecodeSequence = helper.EncodeAsciiName(str1, 8);

        currPageObj.lstFiveToneOneDecodeMSG[1].ucSequenceValid = (byte)int.Parse(cmbSequenceValid2.SelectedValue.ToString());
        int length2 = 0;
        string str2 = helper.ConvertAbbreviations(helper.TruncateWithGroups(txtDecodeSequence2.Text.Trim(), 8, ref length2));
        if (length2 < 5)
        {
            currPageObj.lstFiveToneOneDecodeMSG[1].tGroupBit = 0;
        }
        else
        {
            currPageObj.lstFiveToneOneDecodeMSG[1].tGroupBit = this.ctlSn2.GetFlags()[0];
        }
        currPageObj.lstFiveToneOneDecodeMSG[1].ucDecodeSequence = helper.EncodeAsciiName(str2, 8);

        currPageObj.lstFiveToneOneDecodeMSG[2].ucSequenceValid = (byte)int.Parse(cmbSequenceValid3.SelectedValue.ToString());
        int length3 = 0;
        string str3 = helper.ConvertAbbreviations(helper.TruncateWithGroups(txtDecodeSequence3.Text.Trim(), 8, ref length3));
        if (length3 < 5)
        {
            currPageObj.lstFiveToneOneDecodeMSG[2].tGroupBit = 0;
        }
        else
        {
            currPageObj.lstFiveToneOneDecodeMSG[2].tGroupBit = this.ctlSn3.GetFlags()[0];
        }
        currPageObj.lstFiveToneOneDecodeMSG[2].ucDecodeSequence = helper.EncodeAsciiName(str3, 8);

        // The record was changed in place. This call hands it to the list manager together with
        // the parent form's document.
        this.service.SaveDecodeDefine(this.currPageObj, ((ConfigEditorForm)ParentForm).Document);
    }

    #endregion

    #region 其它逻辑

    /// <summary>
    /// 序列有效下拉框改变事件
    /// </summary>
    private void cmbSequenceValid_SelectedValueChanged(object sender, EventArgs e)
    {
        ComboBox cmb = (ComboBox)sender;
        // Returns without changes when the selection is not a ListItem, for example while the list
        // is still being bound.
        ListItem item = cmb.SelectedItem as ListItem;
        if (item == null)
        {
            return;
        }
        if (cmb == this.cmbSequenceValid1)
        {
            // The key "255" disables this sequence's text box and flag grid; any other key enables
            // them.
            if (item.Key == 255.ToString())
            {
                this.txtDecodeSequence1.Enabled = false;
                this.ctlSn1.Enabled = false;
            }
            else
            {
                this.txtDecodeSequence1.Enabled = true;
                this.ctlSn1.Enabled = true;
            }
            return;
        }
        if (cmb == this.cmbSequenceValid2)
        {
            if (item.Key == 255.ToString())
            {
                this.txtDecodeSequence2.Enabled = false;
                this.ctlSn2.Enabled = false;

                // Disabling sequence 2 forces sequence 3 to "255" and locks its drop-down. If the
                // value changes, the assignment raises this handler again for sequence 3, which
                // disables its fields.
                this.cmbSequenceValid3.SelectedValue = 255.ToString();
                this.cmbSequenceValid3.Enabled = false;
            }
            else
            {
                this.txtDecodeSequence2.Enabled = true;
                this.ctlSn2.Enabled = true;

                this.cmbSequenceValid3.Enabled = true;
                // Re-enabling sequence 2 unlocks sequence 3 and reruns this handler for it
                // directly, so its fields follow its current key even though its value did not
                // change.
                cmbSequenceValid_SelectedValueChanged(cmbSequenceValid3, null);
            }
            return;
        }
        if (cmb == this.cmbSequenceValid3)
        {
            if (item.Key == 255.ToString())
            {
                this.txtDecodeSequence3.Enabled = false;
                this.ctlSn3.Enabled = false;
            }
            else
            {
                this.txtDecodeSequence3.Enabled = true;
                this.ctlSn3.Enabled = true;
            }
        }
    }

    #endregion

    #region 组件设计器生成的代码

    protected override void Dispose(bool disposing)
    {
        // Releases the designer container's components only on an explicit dispose, then lets the
        // base class release the child controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a 4-column, 25-row grid with fixed-width edge columns and title rows. It hides the
    /// call-delay box and caps each sequence box at 32 typed characters, which Txt_Leave then cuts
    /// down to 8. It also wires the key, leave, click, value-change, Load and Validated handlers
    /// that drive this control.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlp = new System.Windows.Forms.TableLayoutPanel();
        this.labTitle = new System.Windows.Forms.Label();
        this.labDecodeType = new System.Windows.Forms.Label();
        this.cmbDecodeType = new System.Windows.Forms.ComboBox();
        this.labAutoReply = new System.Windows.Forms.Label();
        this.cmbAutoReply = new System.Windows.Forms.ComboBox();
        this.ckbAutoReset = new System.Windows.Forms.CheckBox();
        this.ckbCallDelay = new System.Windows.Forms.CheckBox();
        this.labRepeatData = new System.Windows.Forms.Label();
        this.labSequenceValid1 = new System.Windows.Forms.Label();
        this.cmbSequenceValid1 = new System.Windows.Forms.ComboBox();
        this.labDecodeSequence1 = new System.Windows.Forms.Label();
        this.txtDecodeSequence1 = new System.Windows.Forms.TextBox();
        this.labSequenceValid2 = new System.Windows.Forms.Label();
        this.cmbSequenceValid2 = new System.Windows.Forms.ComboBox();
        this.labDecodeSequence2 = new System.Windows.Forms.Label();
        this.txtDecodeSequence2 = new System.Windows.Forms.TextBox();
        this.labSequenceValid3 = new System.Windows.Forms.Label();
        this.cmbSequenceValid3 = new System.Windows.Forms.ComboBox();
        this.labDecodeSequence3 = new System.Windows.Forms.Label();
        this.txtDecodeSequence3 = new System.Windows.Forms.TextBox();
        this.labCodeType1 = new System.Windows.Forms.Label();
        this.labCodeType2 = new System.Windows.Forms.Label();
        this.lsbCodeType3 = new System.Windows.Forms.Label();
        this.labMode = new System.Windows.Forms.Label();
        this.ctlSn1 = new FlagGridControl();
        this.ctlSn2 = new FlagGridControl();
        this.ctlSn3 = new FlagGridControl();
        this.labMode2 = new System.Windows.Forms.Label();
        this.labMode3 = new System.Windows.Forms.Label();
        this.tlp.SuspendLayout();
        this.SuspendLayout();
        // 
        // tlp
        // 
        this.tlp.ColumnCount = 4;
        this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.tlp.Controls.Add(this.labTitle, 0, 0);
        this.tlp.Controls.Add(this.labDecodeType, 1, 2);
        this.tlp.Controls.Add(this.cmbDecodeType, 2, 2);
        this.tlp.Controls.Add(this.labAutoReply, 1, 3);
        this.tlp.Controls.Add(this.cmbAutoReply, 2, 3);
        this.tlp.Controls.Add(this.ckbAutoReset, 1, 4);
        this.tlp.Controls.Add(this.ckbCallDelay, 1, 5);
        this.tlp.Controls.Add(this.labRepeatData, 1, 7);
        this.tlp.Controls.Add(this.labSequenceValid1, 1, 8);
        this.tlp.Controls.Add(this.cmbSequenceValid1, 2, 8);
        this.tlp.Controls.Add(this.labDecodeSequence1, 1, 9);
        this.tlp.Controls.Add(this.txtDecodeSequence1, 2, 9);
        this.tlp.Controls.Add(this.labSequenceValid2, 1, 13);
        this.tlp.Controls.Add(this.cmbSequenceValid2, 2, 13);
        this.tlp.Controls.Add(this.labDecodeSequence2, 1, 14);
        this.tlp.Controls.Add(this.txtDecodeSequence2, 2, 14);
        this.tlp.Controls.Add(this.labSequenceValid3, 1, 18);
        this.tlp.Controls.Add(this.cmbSequenceValid3, 2, 18);
        this.tlp.Controls.Add(this.labDecodeSequence3, 1, 19);
        this.tlp.Controls.Add(this.txtDecodeSequence3, 2, 19);
        this.tlp.Controls.Add(this.labCodeType1, 1, 10);
        this.tlp.Controls.Add(this.labCodeType2, 1, 15);
        this.tlp.Controls.Add(this.lsbCodeType3, 1, 20);
        this.tlp.Controls.Add(this.labMode, 1, 11);
        this.tlp.Controls.Add(this.ctlSn1, 2, 11);
        this.tlp.Controls.Add(this.ctlSn2, 2, 16);
        this.tlp.Controls.Add(this.ctlSn3, 2, 21);
        this.tlp.Controls.Add(this.labMode2, 1, 16);
        this.tlp.Controls.Add(this.labMode3, 1, 21);
        this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlp.Location = new System.Drawing.Point(0, 0);
        this.tlp.Name = StringResolver.ResolveString(1506437536);
        this.tlp.RowCount = 25;
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlp.Size = new System.Drawing.Size(489, 680);
        this.tlp.TabIndex = 0;
        this.tlp.Click += new System.EventHandler(this.tlp_Click);
        // 
        // labTitle
        // 
        this.labTitle.AutoSize = true;
        this.labTitle.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tlp.SetColumnSpan(this.labTitle, 4);
        this.labTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labTitle.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
        this.labTitle.Location = new System.Drawing.Point(0, 0);
        this.labTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labTitle.Name = StringResolver.ResolveString(1506431739);
        this.labTitle.Size = new System.Drawing.Size(489, 25);
        this.labTitle.TabIndex = 0;
        this.labTitle.Text = StringResolver.ResolveString(1506431692);
        this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labDecodeType
        // 
        this.labDecodeType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labDecodeType.AutoSize = true;
        this.labDecodeType.Location = new System.Drawing.Point(176, 52);
        this.labDecodeType.Name = StringResolver.ResolveString(1506438378);
        this.labDecodeType.Size = new System.Drawing.Size(65, 12);
        this.labDecodeType.TabIndex = 1;
        this.labDecodeType.Text = StringResolver.ResolveString(1506438337);
        // 
        // cmbDecodeType
        // 
        this.cmbDecodeType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbDecodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDecodeType.DropDownWidth = 280;
        this.cmbDecodeType.FormattingEnabled = true;
        this.cmbDecodeType.Location = new System.Drawing.Point(249, 48);
        this.cmbDecodeType.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmbDecodeType.Name = StringResolver.ResolveString(1506438354);
        this.cmbDecodeType.Size = new System.Drawing.Size(120, 20);
        this.cmbDecodeType.TabIndex = 2;
        this.cmbDecodeType.SelectedValueChanged += new System.EventHandler(this.cmbDecodeType_SelectedValueChanged);
        // 
        // labAutoReply
        // 
        this.labAutoReply.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labAutoReply.AutoSize = true;
        this.labAutoReply.Location = new System.Drawing.Point(176, 78);
        this.labAutoReply.Name = StringResolver.ResolveString(1506431527);
        this.labAutoReply.Size = new System.Drawing.Size(65, 12);
        this.labAutoReply.TabIndex = 3;
        this.labAutoReply.Text = StringResolver.ResolveString(1506438145);
        // 
        // cmbAutoReply
        // 
        this.cmbAutoReply.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbAutoReply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAutoReply.DropDownWidth = 140;
        this.cmbAutoReply.FormattingEnabled = true;
        this.cmbAutoReply.Location = new System.Drawing.Point(249, 74);
        this.cmbAutoReply.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmbAutoReply.Name = StringResolver.ResolveString(1506431549);
        this.cmbAutoReply.Size = new System.Drawing.Size(121, 20);
        this.cmbAutoReply.TabIndex = 4;
        // 
        // ckbAutoReset
        // 
        this.ckbAutoReset.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.ckbAutoReset.AutoSize = true;
        this.ckbAutoReset.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.ckbAutoReset.Location = new System.Drawing.Point(133, 100);
        this.ckbAutoReset.Name = StringResolver.ResolveString(1506438250);
        this.ckbAutoReset.Size = new System.Drawing.Size(108, 16);
        this.ckbAutoReset.TabIndex = 5;
        this.ckbAutoReset.Text = StringResolver.ResolveString(1506438213);
        this.ckbAutoReset.UseVisualStyleBackColor = true;
        // 
        // ckbCallDelay
        // 
        this.ckbCallDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.ckbCallDelay.AutoSize = true;
        this.ckbCallDelay.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.ckbCallDelay.Location = new System.Drawing.Point(133, 122);
        this.ckbCallDelay.Name = StringResolver.ResolveString(1506438234);
        this.ckbCallDelay.Size = new System.Drawing.Size(108, 16);
        this.ckbCallDelay.TabIndex = 6;
        this.ckbCallDelay.Text = StringResolver.ResolveString(1506439093);
        this.ckbCallDelay.UseVisualStyleBackColor = true;
        this.ckbCallDelay.Visible = false;
        // 
        // labRepeatData
        // 
        this.labRepeatData.AutoSize = true;
        this.labRepeatData.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tlp.SetColumnSpan(this.labRepeatData, 2);
        this.labRepeatData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labRepeatData.Location = new System.Drawing.Point(20, 161);
        this.labRepeatData.Margin = new System.Windows.Forms.Padding(0);
        this.labRepeatData.Name = StringResolver.ResolveString(1506431507);
        this.labRepeatData.Size = new System.Drawing.Size(448, 20);
        this.labRepeatData.TabIndex = 7;
        this.labRepeatData.Text = StringResolver.ResolveString(1506431585);
        this.labRepeatData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labSequenceValid1
        // 
        this.labSequenceValid1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labSequenceValid1.AutoSize = true;
        this.labSequenceValid1.Location = new System.Drawing.Point(170, 188);
        this.labSequenceValid1.Name = StringResolver.ResolveString(1506431600);
        this.labSequenceValid1.Size = new System.Drawing.Size(71, 12);
        this.labSequenceValid1.TabIndex = 8;
        this.labSequenceValid1.Text = StringResolver.ResolveString(1506431563);
        // 
        // cmbSequenceValid1
        // 
        this.cmbSequenceValid1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSequenceValid1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSequenceValid1.DropDownWidth = 180;
        this.cmbSequenceValid1.FormattingEnabled = true;
        this.cmbSequenceValid1.Location = new System.Drawing.Point(249, 184);
        this.cmbSequenceValid1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmbSequenceValid1.Name = StringResolver.ResolveString(1506431582);
        this.cmbSequenceValid1.Size = new System.Drawing.Size(121, 20);
        this.cmbSequenceValid1.TabIndex = 9;
        this.cmbSequenceValid1.SelectedValueChanged += new System.EventHandler(this.cmbSequenceValid_SelectedValueChanged);
        // 
        // labDecodeSequence1
        // 
        this.labDecodeSequence1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labDecodeSequence1.AutoSize = true;
        this.labDecodeSequence1.Location = new System.Drawing.Point(116, 214);
        this.labDecodeSequence1.Name = StringResolver.ResolveString(1506432441);
        this.labDecodeSequence1.Size = new System.Drawing.Size(125, 12);
        this.labDecodeSequence1.TabIndex = 10;
        this.labDecodeSequence1.Text = StringResolver.ResolveString(1506432405);
        // 
        // txtDecodeSequence1
        // 
        this.txtDecodeSequence1.Location = new System.Drawing.Point(249, 210);
        this.txtDecodeSequence1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.txtDecodeSequence1.MaxLength = 32;
        this.txtDecodeSequence1.Name = StringResolver.ResolveString(1506431825);
        this.txtDecodeSequence1.Size = new System.Drawing.Size(121, 21);
        this.txtDecodeSequence1.TabIndex = 11;
        this.txtDecodeSequence1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
        this.txtDecodeSequence1.Leave += new System.EventHandler(this.Txt_Leave);
        // 
        // labSequenceValid2
        // 
        this.labSequenceValid2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labSequenceValid2.AutoSize = true;
        this.labSequenceValid2.Location = new System.Drawing.Point(170, 327);
        this.labSequenceValid2.Name = StringResolver.ResolveString(1506432500);
        this.labSequenceValid2.Size = new System.Drawing.Size(71, 12);
        this.labSequenceValid2.TabIndex = 12;
        this.labSequenceValid2.Text = StringResolver.ResolveString(1506432463);
        // 
        // cmbSequenceValid2
        // 
        this.cmbSequenceValid2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSequenceValid2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSequenceValid2.DropDownWidth = 180;
        this.cmbSequenceValid2.FormattingEnabled = true;
        this.cmbSequenceValid2.Location = new System.Drawing.Point(249, 323);
        this.cmbSequenceValid2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmbSequenceValid2.Name = StringResolver.ResolveString(1506432290);
        this.cmbSequenceValid2.Size = new System.Drawing.Size(121, 20);
        this.cmbSequenceValid2.TabIndex = 13;
        this.cmbSequenceValid2.SelectedValueChanged += new System.EventHandler(this.cmbSequenceValid_SelectedValueChanged);
        // 
        // labDecodeSequence2
        // 
        this.labDecodeSequence2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labDecodeSequence2.AutoSize = true;
        this.labDecodeSequence2.Location = new System.Drawing.Point(116, 353);
        this.labDecodeSequence2.Name = StringResolver.ResolveString(1506432317);
        this.labDecodeSequence2.Size = new System.Drawing.Size(125, 12);
        this.labDecodeSequence2.TabIndex = 14;
        this.labDecodeSequence2.Text = StringResolver.ResolveString(1506432281);
        // 
        // txtDecodeSequence2
        // 
        this.txtDecodeSequence2.Location = new System.Drawing.Point(249, 349);
        this.txtDecodeSequence2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.txtDecodeSequence2.MaxLength = 32;
        this.txtDecodeSequence2.Name = StringResolver.ResolveString(1506431661);
        this.txtDecodeSequence2.Size = new System.Drawing.Size(121, 21);
        this.txtDecodeSequence2.TabIndex = 15;
        this.txtDecodeSequence2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
        this.txtDecodeSequence2.Leave += new System.EventHandler(this.Txt_Leave);
        // 
        // labSequenceValid3
        // 
        this.labSequenceValid3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labSequenceValid3.AutoSize = true;
        this.labSequenceValid3.Location = new System.Drawing.Point(170, 468);
        this.labSequenceValid3.Name = StringResolver.ResolveString(1506432376);
        this.labSequenceValid3.Size = new System.Drawing.Size(71, 12);
        this.labSequenceValid3.TabIndex = 16;
        this.labSequenceValid3.Text = StringResolver.ResolveString(1506432339);
        // 
        // cmbSequenceValid3
        // 
        this.cmbSequenceValid3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSequenceValid3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSequenceValid3.DropDownWidth = 180;
        this.cmbSequenceValid3.FormattingEnabled = true;
        this.cmbSequenceValid3.Location = new System.Drawing.Point(249, 464);
        this.cmbSequenceValid3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmbSequenceValid3.Name = StringResolver.ResolveString(1506432166);
        this.cmbSequenceValid3.Size = new System.Drawing.Size(121, 20);
        this.cmbSequenceValid3.TabIndex = 17;
        this.cmbSequenceValid3.SelectedValueChanged += new System.EventHandler(this.cmbSequenceValid_SelectedValueChanged);
        // 
        // labDecodeSequence3
        // 
        this.labDecodeSequence3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labDecodeSequence3.AutoSize = true;
        this.labDecodeSequence3.Location = new System.Drawing.Point(116, 494);
        this.labDecodeSequence3.Name = StringResolver.ResolveString(1506432129);
        this.labDecodeSequence3.Size = new System.Drawing.Size(125, 12);
        this.labDecodeSequence3.TabIndex = 18;
        this.labDecodeSequence3.Text = StringResolver.ResolveString(1506432157);
        // 
        // txtDecodeSequence3
        // 
        this.txtDecodeSequence3.Location = new System.Drawing.Point(249, 490);
        this.txtDecodeSequence3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.txtDecodeSequence3.MaxLength = 32;
        this.txtDecodeSequence3.Name = StringResolver.ResolveString(1506431636);
        this.txtDecodeSequence3.Size = new System.Drawing.Size(121, 21);
        this.txtDecodeSequence3.TabIndex = 19;
        this.txtDecodeSequence3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
        this.txtDecodeSequence3.Leave += new System.EventHandler(this.Txt_Leave);
        // 
        // labCodeType1
        // 
        this.labCodeType1.AutoSize = true;
        this.tlp.SetColumnSpan(this.labCodeType1, 2);
        this.labCodeType1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labCodeType1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.labCodeType1.Location = new System.Drawing.Point(20, 234);
        this.labCodeType1.Margin = new System.Windows.Forms.Padding(0);
        this.labCodeType1.Name = StringResolver.ResolveString(1506432252);
        this.labCodeType1.Size = new System.Drawing.Size(448, 20);
        this.labCodeType1.TabIndex = 20;
        this.labCodeType1.Text = StringResolver.ResolveString(1506432213);
        this.labCodeType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.labCodeType1.Click += new System.EventHandler(this.Control_Click);
        // 
        // labCodeType2
        // 
        this.labCodeType2.AutoSize = true;
        this.tlp.SetColumnSpan(this.labCodeType2, 2);
        this.labCodeType2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labCodeType2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.labCodeType2.Location = new System.Drawing.Point(20, 373);
        this.labCodeType2.Margin = new System.Windows.Forms.Padding(0);
        this.labCodeType2.Name = StringResolver.ResolveString(1506432120);
        this.labCodeType2.Size = new System.Drawing.Size(448, 20);
        this.labCodeType2.TabIndex = 21;
        this.labCodeType2.Text = StringResolver.ResolveString(1506432213);
        this.labCodeType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.labCodeType2.Click += new System.EventHandler(this.Control_Click);
        // 
        // lsbCodeType3
        // 
        this.lsbCodeType3.AutoSize = true;
        this.tlp.SetColumnSpan(this.lsbCodeType3, 2);
        this.lsbCodeType3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lsbCodeType3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.lsbCodeType3.Location = new System.Drawing.Point(20, 514);
        this.lsbCodeType3.Margin = new System.Windows.Forms.Padding(0);
        this.lsbCodeType3.Name = StringResolver.ResolveString(1506432081);
        this.lsbCodeType3.Size = new System.Drawing.Size(448, 20);
        this.lsbCodeType3.TabIndex = 22;
        this.lsbCodeType3.Text = StringResolver.ResolveString(1506432213);
        this.lsbCodeType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lsbCodeType3.Click += new System.EventHandler(this.Control_Click);
        // 
        // labMode
        // 
        this.labMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labMode.AutoSize = true;
        this.labMode.Location = new System.Drawing.Point(182, 257);
        this.labMode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.labMode.Name = StringResolver.ResolveString(1506432938);
        this.labMode.Size = new System.Drawing.Size(59, 12);
        this.labMode.TabIndex = 23;
        this.labMode.Text = StringResolver.ResolveString(1506432959);
        // 
        // ctlSn1
        // 
        this.ctlSn1.Location = new System.Drawing.Point(249, 257);
        this.ctlSn1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.ctlSn1.Name = StringResolver.ResolveString(1506432912);
        this.ctlSn1.Size = new System.Drawing.Size(218, 40);
        this.ctlSn1.TabIndex = 24;
        this.ctlSn1.Click += new System.EventHandler(this.Control_Click);
        // 
        // ctlSn2
        // 
        this.ctlSn2.Location = new System.Drawing.Point(249, 396);
        this.ctlSn2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.ctlSn2.Name = StringResolver.ResolveString(1506432996);
        this.ctlSn2.Size = new System.Drawing.Size(218, 42);
        this.ctlSn2.TabIndex = 25;
        this.ctlSn2.Click += new System.EventHandler(this.Control_Click);
        // 
        // ctlSn3
        // 
        this.ctlSn3.Location = new System.Drawing.Point(249, 537);
        this.ctlSn3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.ctlSn3.Name = StringResolver.ResolveString(1506433016);
        this.ctlSn3.Size = new System.Drawing.Size(218, 38);
        this.ctlSn3.TabIndex = 26;
        this.ctlSn3.Click += new System.EventHandler(this.Control_Click);
        // 
        // labMode2
        // 
        this.labMode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labMode2.AutoSize = true;
        this.labMode2.Location = new System.Drawing.Point(185, 396);
        this.labMode2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.labMode2.Name = StringResolver.ResolveString(1506432972);
        this.labMode2.Size = new System.Drawing.Size(59, 12);
        this.labMode2.TabIndex = 27;
        this.labMode2.Text = StringResolver.ResolveString(1506432801);
        // 
        // labMode3
        // 
        this.labMode3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labMode3.AutoSize = true;
        this.labMode3.Location = new System.Drawing.Point(182, 537);
        this.labMode3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.labMode3.Name = StringResolver.ResolveString(1506432818);
        this.labMode3.Size = new System.Drawing.Size(59, 12);
        this.labMode3.TabIndex = 28;
        this.labMode3.Text = StringResolver.ResolveString(1506432775);
        // 
        // FiveToneDecodeControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlp);
        this.Name = StringResolver.ResolveString(1506432792);
        this.Size = new System.Drawing.Size(489, 680);
        this.Load += new System.EventHandler(this.UserControl_Load);
        this.Validated += new System.EventHandler(this.UserControl_Validated);
        this.tlp.ResumeLayout(false);
        this.tlp.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
