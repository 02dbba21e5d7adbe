/*
 * Edits one five-tone system record: the record passed to the constructor is shown when the panel
 * loads and written back and saved when the panel is validated. Load fills the label texts and the
 * three combo boxes before LoadSettings, because LoadSettings selects combo items by index and by
 * value and those items must already exist. Choosing a standard type drives the sixteen tone
 * spinners and the note time and interval presets, and only the last type (index 15) leaves the
 * tone spinners editable. GetFrequencyCode reads every control back into the same record and hands
 * it to FiveToneSystemHelper.SaveSystem along with the parent form's document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX.Windows.Forms;

public sealed partial class FiveToneSettingsPanel2 : UserControl
{
    #region 成员
    RadioDataHelper radioDataHelper = new RadioDataHelper();
    FiveToneSystemHelper fiveToneSystemHelper = new FiveToneSystemHelper();

    /// <summary>
    /// The record being edited; the constructor and LoadSettings replace this initial instance, and
    /// GetFrequencyCode writes into whichever instance is held at that point.
    /// </summary>
    FIVE_TONE_SYS_T fTone = new FIVE_TONE_SYS_T();
    #endregion
    #region 构造函数
    public FiveToneSettingsPanel2(FIVE_TONE_SYS_T a_fTone)
    {
        // The record is only stored here; the controls show its values once Load runs.
        fTone = a_fTone;
        InitializeComponent();
    }
    #endregion
    #region 公共方法
    public void LoadSettings(FIVE_TONE_SYS_T a_fTone)
    {
        fTone = a_fTone;
        // ucId is shown 1-based, so a record with ucId 0 gets a title ending in "：1".
        this.labelFiveToneID.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506430349)] + "：" + (fTone.ucId + 1).ToString();
        // This fires comboBoxStandardType_SelectedIndexChanged, which fills the tone spinners and
        // overwrites note time and interval with the type's presets. The two lines after it must
        // stay after it so the stored period and interval win over those presets.
        comboBoxStandardType.SelectedIndex = fTone.ucStandardType;//标准类型
        // The stored byte is shown as one character and matched against the items' Value strings,
        // e.g. byte 65 selects the item whose Value is "A". GetFrequencyCode turns the selection
        // back into a byte.
        this.comboBoxRepeatCode.SelectedValue = Convert.ToChar(fTone.ucRepeatCode).ToString();
        this.comboBoxGrp.SelectedValue = Convert.ToChar(fTone.ucGroupCode).ToString();
        this.exNumericUpDownNote.Value = fTone.ucSingleTonePeriod;
        // Assigning Value outside the spinner's Minimum and Maximum range throws in a
        // NumericUpDown-derived control, so stored values must lie within the ranges set in the
        // designer.
        this.exNumericUpDownInterval.Value = fTone.usSingleToneInterval;
    }
    #endregion
    #region 私有方法
    /// <summary>
    /// Each label gets its text by looking up a resolved key in RadioDataHelper.ButtonLabels; a key
    /// missing from that dictionary throws here when the panel loads.
    /// </summary>
    void InitDisplaText()
    {
        this.labelStandardType.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429743)];
        this.labelGrp.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429754)];
        this.labelRepeatCode.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506436944)];
        this.labelNote.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429701)];
        this.labelInterval.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429712)];
        this.labelStatusInfo_8.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429723)];
        this.labelCondition.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429798)];
        this.labelFirstNote_1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429809)];
        this.labelFirstNote_3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429820)];
        this.labelSpace_1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429767)];
        this.labelSpace_3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429778)];
        this.labelSpace_1_1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429789)];
        this.labelSpace_2_1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429608)];
        this.labelStatusInfo_17.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429619)];
        this.labelMark.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429630)];
        this.labelFirstNote_2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429577)];
        this.labelFirstNote_4.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429588)];
        this.labelSpace_2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429599)];
        this.labelSpace_4.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429674)];
        this.labelSpace_1_2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429685)];
        this.labelSpace_2_2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429632)];
    }
    /// <summary>
    /// Builds the sixteen standard-type entries in a fixed order. The index of each entry is the
    /// value stored in ucStandardType, and 15, the last entry, is the one treated as user-defined
    /// throughout this class.
    /// </summary>
    void InitComboBox()
    {
        //INFO:标准类型
        comboBoxStandardType.Items.Clear();
        this.comboBoxStandardType.Items.AddRange(new object[] {
        StringResolver.ResolveString(1506429643),
        StringResolver.ResolveString(1506429655),
        StringResolver.ResolveString(1506429475),
        StringResolver.ResolveString(1506429487),
        StringResolver.ResolveString(1506429499),
        StringResolver.ResolveString(1506429447),
        StringResolver.ResolveString(1506429460),
        StringResolver.ResolveString(1506429536),
        StringResolver.ResolveString(1506429548),
        StringResolver.ResolveString(1506429560),
        StringResolver.ResolveString(1506429506),
        StringResolver.ResolveString(1506429524),
        StringResolver.ResolveString(1506430368),
        StringResolver.ResolveString(1506430378),
        StringResolver.ResolveString(1506430390),
        RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506430338)]});
        radioDataHelper.FitDropDownWidth(this.comboBoxStandardType);
        // 
        // comboBoxRepeatCode
        // 
        this.comboBoxRepeatCode.DisplayMember = "Text";
        this.comboBoxGrp.DisplayMember = "Text";
        this.comboBoxRepeatCode.ValueMember = "Value";
        this.comboBoxGrp.ValueMember = "Value";
        // Each combo box gets its own GetItems call, so the two boxes do not share one data source
        // and their selections stay independent.
        this.comboBoxRepeatCode.DataSource = fiveToneSystemHelper.GetItems();
        this.comboBoxGrp.DataSource = fiveToneSystemHelper.GetItems();
        radioDataHelper.FitDropDownWidth(this.comboBoxRepeatCode);
        radioDataHelper.FitDropDownWidth(this.comboBoxGrp);
    }
    /// <summary>
    /// Fills the spinners in list order: entries 0–3 go to the left column's upper four rows, 4–7
    /// to its lower four, 8–11 to the right column's upper four and 12–15 to its lower four.
    /// GetFrequencyCode reads them back in the same order, so the list needs at least 16 entries.
    /// </summary>
    private void SetFrequencyCode(IList<UInt16> a_frqList)
    {
        // Stored codes are integers and the spinners show one decimal place; DivideAsDecimal with
        // 10 here pairs with ScaleToInt with 10 when the values are saved.
        this.exNumericUpDownTone1.Value = radioDataHelper.DivideAsDecimal(a_frqList[0], 10);
        this.exNumericUpDownTone5.Value = radioDataHelper.DivideAsDecimal(a_frqList[1], 10);
        this.exNumericUpDownTone9.Value = radioDataHelper.DivideAsDecimal(a_frqList[2], 10);
        this.exNumericUpDownTone13.Value = radioDataHelper.DivideAsDecimal(a_frqList[3], 10);
        this.exNumericUpDownTone2.Value = radioDataHelper.DivideAsDecimal(a_frqList[4], 10);
        this.exNumericUpDownTone6.Value = radioDataHelper.DivideAsDecimal(a_frqList[5], 10);
        this.exNumericUpDownTone10.Value = radioDataHelper.DivideAsDecimal(a_frqList[6], 10);
        this.exNumericUpDownTone14.Value = radioDataHelper.DivideAsDecimal(a_frqList[7], 10);
        this.exNumericUpDownTone3.Value = radioDataHelper.DivideAsDecimal(a_frqList[8], 10);
        this.exNumericUpDownTone7.Value = radioDataHelper.DivideAsDecimal(a_frqList[9], 10);
        this.exNumericUpDownTone11.Value = radioDataHelper.DivideAsDecimal(a_frqList[10], 10);
        this.exNumericUpDownTone15.Value = radioDataHelper.DivideAsDecimal(a_frqList[11], 10);
        this.exNumericUpDownTone4.Value = radioDataHelper.DivideAsDecimal(a_frqList[12], 10);
        this.exNumericUpDownTone8.Value = radioDataHelper.DivideAsDecimal(a_frqList[13], 10);
        this.exNumericUpDownTone12.Value = radioDataHelper.DivideAsDecimal(a_frqList[14], 10);
        this.exNumericUpDownTone16.Value = radioDataHelper.DivideAsDecimal(a_frqList[15], 10);
    }
    /// <summary>
    /// Called from the Validated handler. Copies all controls into fTone and then saves. The cast
    /// to ConfigEditorForm requires the panel to be hosted inside that form when it is validated.
    /// </summary>
    private void GetFrequencyCode()
    {
        // Only the first byte of the encoded selection is kept, matching the single character that
        // LoadSettings shows.
        fTone.ucRepeatCode = radioDataHelper.EncodeAsciiName(this.comboBoxRepeatCode.SelectedValue.ToString(), 1)[0];
        fTone.ucGroupCode = radioDataHelper.EncodeAsciiName(this.comboBoxGrp.SelectedValue.ToString(), 1)[0];
        // The casts drop any fraction; the designer ranges (33–155 and 50–500) fit in byte and
        // UInt16.
        fTone.ucSingleTonePeriod = (byte)this.exNumericUpDownNote.Value;
        fTone.usSingleToneInterval = (UInt16)this.exNumericUpDownInterval.Value;
        fTone.ucStandardType = (byte)comboBoxStandardType.SelectedIndex;
        // Only the user-defined type reads the tone spinners. Every other type stores the preset
        // list for its index, so edits to disabled spinners are never saved.
        if (fTone.ucStandardType == 15)
        {
            // With a maximum of 3000.0 and a factor of 10, the largest scaled value, 30000, still
            // fits in UInt16.
            fTone.usFrqEncodeList[0] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone1.Value, 10);
            fTone.usFrqEncodeList[1] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone5.Value, 10);
            fTone.usFrqEncodeList[2] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone9.Value, 10);
            fTone.usFrqEncodeList[3] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone13.Value, 10);
            fTone.usFrqEncodeList[4] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone2.Value, 10);
            fTone.usFrqEncodeList[5] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone6.Value, 10);
            fTone.usFrqEncodeList[6] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone10.Value, 10);
            fTone.usFrqEncodeList[7] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone14.Value, 10);
            fTone.usFrqEncodeList[8] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone3.Value, 10);
            fTone.usFrqEncodeList[9] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone7.Value, 10);
            fTone.usFrqEncodeList[10] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone11.Value, 10);
            fTone.usFrqEncodeList[11] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone15.Value, 10);
            fTone.usFrqEncodeList[12] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone4.Value, 10);
            fTone.usFrqEncodeList[13] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone8.Value, 10);
            fTone.usFrqEncodeList[14] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone12.Value, 10);
            fTone.usFrqEncodeList[15] = (UInt16)radioDataHelper.ScaleToInt(this.exNumericUpDownTone16.Value, 10);
        }
        else
        {
            fTone.usFrqEncodeList = fiveToneSystemHelper.GetFrqCode(comboBoxStandardType.SelectedIndex);
        }
        fiveToneSystemHelper.SaveSystem(fTone, ((ConfigEditorForm)this.ParentForm).Document);
    }
    /// <summary>
    /// Enables the sixteen tone spinners only for the user-defined type. In both cases the minimum
    /// of each spinner is set to 0, which lets the value 0 be shown whether or not the spinners are
    /// editable.
    /// </summary>
    private void FirstNoteSetEable(bool a_flag)
    {
        this.exNumericUpDownTone1.Enabled = a_flag;
        this.exNumericUpDownTone3.Enabled = a_flag;
        this.exNumericUpDownTone5.Enabled = a_flag;
        this.exNumericUpDownTone7.Enabled = a_flag;
        this.exNumericUpDownTone9.Enabled = a_flag;
        this.exNumericUpDownTone11.Enabled = a_flag;
        this.exNumericUpDownTone13.Enabled = a_flag;
        this.exNumericUpDownTone15.Enabled = a_flag;
        this.exNumericUpDownTone2.Enabled = a_flag;
        this.exNumericUpDownTone4.Enabled = a_flag;
        this.exNumericUpDownTone6.Enabled = a_flag;
        this.exNumericUpDownTone8.Enabled = a_flag;
        this.exNumericUpDownTone10.Enabled = a_flag;
        this.exNumericUpDownTone12.Enabled = a_flag;
        this.exNumericUpDownTone14.Enabled = a_flag;
        this.exNumericUpDownTone16.Enabled = a_flag;

        double minValue = 0.0;
        if (a_flag)
        {
            minValue = 0.0;
        }
        this.exNumericUpDownTone1.Minimum = this.exNumericUpDownTone5.Minimum = this.exNumericUpDownTone9.Minimum = this.exNumericUpDownTone13.Minimum = this.exNumericUpDownTone2.Minimum = (decimal)minValue;
        this.exNumericUpDownTone6.Minimum = this.exNumericUpDownTone10.Minimum = this.exNumericUpDownTone14.Minimum = this.exNumericUpDownTone3.Minimum = this.exNumericUpDownTone7.Minimum = (decimal)minValue;
        this.exNumericUpDownTone11.Minimum = this.exNumericUpDownTone15.Minimum = this.exNumericUpDownTone4.Minimum = this.exNumericUpDownTone8.Minimum = this.exNumericUpDownTone12.Minimum = this.exNumericUpDownTone16.Minimum = (decimal)minValue;
    }
    #endregion
    #region 事件处理
    /// <summary>
    /// SelectedIndex is -1 when nothing is selected, and the handler then leaves every control
    /// unchanged.
    /// </summary>
    private void comboBoxStandardType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.comboBoxStandardType.SelectedIndex != -1)
        {
            if (this.comboBoxStandardType.SelectedIndex != 15)
            {
                FirstNoteSetEable(false);
            }
            else
            {
                FirstNoteSetEable(true);
            }
            // Returning to the record's own stored type shows its saved codes again; any other
            // type shows that type's preset codes. The spinners change only on screen until
            // GetFrequencyCode runs.
            if (this.comboBoxStandardType.SelectedIndex != fTone.ucStandardType)
            {
                SetFrequencyCode(fiveToneSystemHelper.GetFrqCode(comboBoxStandardType.SelectedIndex));
            }
            else
            {
                SetFrequencyCode(fTone.usFrqEncodeList);
            }
            // This runs on every selection, so picking a type always resets note time and interval
            // to that type's pair. LoadSettings restores the stored pair afterwards.
            GetSelectedFiveTone_Note(comboBoxStandardType.SelectedIndex);
        }
    }
    /// <summary>
    /// Maps each standard-type index to a (note time, interval) pair. For example, index 12 gives
    /// 33 and 50, which are exactly the spinner minimums. Indices outside 0–15 change nothing.
    /// </summary>
    private void GetSelectedFiveTone_Note(int index)
    {
        switch (index)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 7:
            case 11:
            case 14:
            case 15:
                this.exNumericUpDownNote.Value = 70;
                this.exNumericUpDownInterval.Value = 105;
                break;
            case 6:
            case 8:
            case 10:
                this.exNumericUpDownNote.Value = 100;
                this.exNumericUpDownInterval.Value = 150;
                break;
            case 9:
            case 13:
                this.exNumericUpDownNote.Value = 40;
                this.exNumericUpDownInterval.Value = 60;
                break;
            case 12:
                this.exNumericUpDownNote.Value = 33;
                this.exNumericUpDownInterval.Value = 50;
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// The order matters: label texts first, then the combo items, then the values. LoadSettings
    /// needs the items to be present.
    /// </summary>
    private void FiveToneSettingsPanel2_Load(object sender, EventArgs e)
    {
        this.InitDisplaText();
        this.InitComboBox();
        this.LoadSettings(fTone);
    }
    private void FiveToneSettingsPanel2_Validated(object sender, EventArgs e)
    {
        this.GetFrequencyCode();
    }
    /// <summary>
    /// Clicking empty table space moves focus to the table, so a focused tone spinner loses focus
    /// and its Leave handler runs.
    /// </summary>
    private void FiveToneSettingsPanel2_Click(object sender, EventArgs e)
    {
        this.TableLayout.Select();
    }
    /// <summary>
    /// Makes the arrow buttons jump over the range between 0 and 310. One step up from 0 gives 0.1,
    /// which is replaced by 310. One step down from 310 gives 309.9, which is replaced by 0.
    /// </summary>
    private void CanSetFrq_MouseUp(object sender, MouseEventArgs e)
    {
        ExNumericUpDown canSetFrq = (ExNumericUpDown)sender;
        if (0.1m == canSetFrq.Value)
            canSetFrq.Value = 310;
        else if (309.9m == canSetFrq.Value)
            canSetFrq.Value = 0;
        return;
    }
    /// <summary>
    /// When focus leaves a tone spinner, any value from 0.1 up to 310 becomes 310. A value of 0
    /// stays 0, and values above 310 keep their typed value.
    /// </summary>
    private void CanSetFrq_Leave_1(object sender, EventArgs e)
    {
        ExNumericUpDown canSetFrq = (ExNumericUpDown)sender;
        if (canSetFrq.Value >= 0.1m)
            if (canSetFrq.Value <= 310)
                canSetFrq.Value = 310;
        return;
    }

    /// <summary>
    /// Applies the same rule as the Leave handler when Enter is released, so a value typed into a
    /// spinner is adjusted without the spinner losing focus.
    /// </summary>
    private void CanSetFrq_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            ExNumericUpDown canSetFrq = (ExNumericUpDown)sender;
            if (canSetFrq.Value >= 0.1m)
            if (canSetFrq.Value <= 310)
                canSetFrq.Value = 310;
        }
    }
    #endregion
}
