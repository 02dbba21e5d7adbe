/*
 * Edits a device configuration's five function keys, each with a short-press and a long-press
 * action, along with a long-press timeout and a six-row one-touch call table. All values are read
 * from and written to the Document of the ConfigEditorForm that hosts the control. On Load,
 * UpdateUIText sets texts, binds each key combo to a button list for the device's model and
 * creates the grid rows; OPenSetDisplay then selects the stored values and LoadOneTouchGrid fills
 * the grid. While the user edits, the grid handlers rebuild a row's dependent lists as its call
 * mode, contact or call type changes, and the short/long handlers keep paired key actions in step
 * through the ten flag fields. On Validated, SaveFunctionKeys rebuilds the function key record and
 * SaveOneTouch copies the grid rows into its one-touch list.
 */
using AppConfig.Model;
using BFDX.Windows.Forms;
using BFDX_Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 功能键及一键呼叫配置控件
/// </summary>
public sealed class FunctionKeyPanel : UserControl
{
    /// <summary>
    /// 一键呼叫条数
    /// </summary>
    private const int OneTouchCount = 6;

    /// <summary>
    /// These flags record, per key, that one combo was set by the linkage handlers rather than
    /// chosen directly: xLongSetByShort means the short combo's special value forced the long
    /// combo, and xShortSetByLong means the reverse. When forcing actually changes the partner,
    /// both flags of that key end up true. The handlers clear them again when the key leaves the
    /// special value.
    /// </summary>
    private bool key1ShortSetByLong;
    private bool key1LongSetByShort;
    private bool key2ShortSetByLong;
    private bool key2LongSetByShort;
    private bool key3ShortSetByLong;
    private bool key3LongSetByShort;
    private bool key4ShortSetByLong;
    private bool key4LongSetByShort;
    private bool key5ShortSetByLong;
    private bool key5LongSetByShort;

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label lblFunLPT;
    private Label lblLongPress;
    private Label lblShortPress;
    private Label lblFun1;
    /// <summary>
    /// Each odd-numbered combo holds a key's short-press action and the following even-numbered one
    /// holds its long-press action, for keys 1 to 5 in order. InitializeComponent wires the odd
    /// ones to ShortPress_SelectedIndexChanged and the even ones to LongPress_SelectedIndexChanged.
    /// </summary>
    private ComboBox cmuComboBox1;
    private ComboBox cmuComboBox2;
    private Label lblFun2;
    private ComboBox cmuComboBox3;
    private ComboBox cmuComboBox4;
    private Label lblFun3;
    private ComboBox cmuComboBox5;
    private ComboBox cmuComboBox6;
    private Label lblFun4;
    private ComboBox cmuComboBox7;
    private ComboBox cmuComboBox8;
    private Label lblFun5;
    private ComboBox cmuComboBox9;
    private ComboBox cmuComboBox10;
    private Label lblOneTouch;
    private DataGridView dataGridView;
    private Label lblTitle;
    /// <summary>
    /// Holds the long-press timeout in milliseconds, limited by InitializeComponent to 250–3750 in
    /// steps of 250. At its Minimum it shows MinimumText instead of digits.
    /// </summary>
    private ExNumericUpDown txtFunLPT;
    /// <summary>
    /// Grid columns 0 to 3 hold the call mode, contact, call type and message. Code addresses them
    /// both by index and by name, and the Names set in InitializeComponent use the same resolver
    /// keys as the name lookups, so both forms reach the same cells.
    /// </summary>
    private DataGridViewComboBoxColumn cmuColumn0;
    private DataGridViewComboBoxColumn cmuColumn1;
    private DataGridViewComboBoxColumn cmuColumn2;
    private DataGridViewComboBoxColumn cmuColumn3;

    /// <summary>
    /// helper supplies the model lookup, the button lists and the timeout scaling. listProvider
    /// supplies the contact, numbered and preset message lists, which this class queries on each
    /// use rather than keeping in a field.
    /// </summary>
    private RadioDataHelper helper = new RadioDataHelper();
    private ListItemProvider listProvider = new ListItemProvider();

    /// <summary>
    /// 构造函数
    /// </summary>
    public FunctionKeyPanel() : base() { InitializeComponent(); }

    /// <summary>
    /// 加载时更新文本并显示数据
    /// </summary>
    private void FunctionKeyPanel_Load(object sender, EventArgs e)
    {
        // Runs in Load, once the control has a parent form, because both steps cast ParentForm to
        // ConfigEditorForm to reach the Document. UpdateUIText must come first: it assigns the
        // combo lists and creates the six grid rows that OPenSetDisplay selects into and fills.
        UpdateUIText();
        OPenSetDisplay();
    }

    /// <summary>
    /// 强制自动调整宽度
    /// </summary>
    /// <param name="cb">下拉框</param>
    private void AdjustMaxWidthToAllItems(ComboBox cb)
    {
        // A null combo is ignored.
        if (null == cb) return;
        // The drop-down never gets narrower than the combo itself; it grows to the widest item
        // text plus 10 pixels. For example, a combo width of 176 with a widest text of 220 gives
        // 230.
        int maxWidth = cb.Width;
        Graphics g = cb.CreateGraphics();
        for (int i = 0; i < cb.Items.Count; i++)
        {
            // Every item must be a Model_Button or this cast throws; the text measured is the
            // item's Name, in the combo's own font.
            var item = (Model_Button)cb.Items[i];
            string text = item.Name;
            Size extent = g.MeasureString(text, cb.Font).ToSize();
            if (maxWidth <= extent.Width) maxWidth = extent.Width;
        }
        g.Dispose();
        cb.DropDownWidth = maxWidth + 10;
    }

    /// <summary>
    /// 更新UI文本
    /// </summary>
    private void UpdateUIText()
    {
        // 功能键配置
        lblTitle.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506420288)];
        // 超时时间(ms):
        lblFunLPT.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506420299)];
        // 短按
        lblShortPress.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506420310)];
        // 长按
        lblLongPress.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417057)];
        // 功能键1：
        lblFun1.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417068)];
        // 功能键2：
        lblFun2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417079)];
        // 功能键3：
        lblFun3.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417026)];
        // 功能键4：
        lblFun4.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417037)];
        // 功能键5：
        lblFun5.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417048)];
        // 一键呼叫
        lblOneTouch.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417123)];
        // 呼叫模式
        cmuColumn0.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417134)];
        // 联系人
        cmuColumn1.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417145)];
        // 呼叫类型
        cmuColumn2.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440461)];
        // 消息
        cmuColumn3.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417092)];

        // OPenSetDisplay shows this text instead of the number when the loaded timeout sits at the
        // Minimum.
        txtFunLPT.MinimumText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437279)];

        // Finds the device model from the name held in the Document's radio info; its ModelCode
        // decides which actions each key's list offers. ParentForm must be a ConfigEditorForm
        // here, or the cast throws.
        Model model = helper.FindModel(helper.DecodeAsciiName(((ConfigEditorForm)ParentForm).Document.GetRadioInfo().ucDeviceInfo));

        // 功能键1执行
        cmuComboBox1.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key1ShortPress, model.ModelCode);
        // The value side is a string that OPenSetDisplay matches against the stored byte's digits
        // and that SaveFunctionKeys parses with int.Parse.
        cmuComboBox1.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox1.ValueMember = StringResolver.ResolveString(1506417103);

        // 功能键1长按执行
        cmuComboBox2.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key1LongPress, model.ModelCode);
        cmuComboBox2.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox2.ValueMember = StringResolver.ResolveString(1506417103);

        // 调整下拉框宽度
        AdjustMaxWidthToAllItems(cmuComboBox1);
        // This also replaces the fixed DropDownWidth of 200 that InitializeComponent gives combos
        // 1 and 2; widening runs only after both combos of the key have their lists, since it
        // measures the items.
        AdjustMaxWidthToAllItems(cmuComboBox2);

        // 功能键2执行
        cmuComboBox3.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key2ShortPress, model.ModelCode);
        // Keys 2 to 5 repeat the same binding, each with its own ItemSourceKind, so every combo
        // can offer a different set of actions.
        cmuComboBox3.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox3.ValueMember = StringResolver.ResolveString(1506417103);

        // 功能键2长按执行
        cmuComboBox4.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key2LongPress, model.ModelCode);
        cmuComboBox4.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox4.ValueMember = StringResolver.ResolveString(1506417103);

        // 调整下拉框宽度
        AdjustMaxWidthToAllItems(cmuComboBox3);
        AdjustMaxWidthToAllItems(cmuComboBox4);

        // 功能键3执行
        cmuComboBox5.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key3ShortPress, model.ModelCode);
        cmuComboBox5.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox5.ValueMember = StringResolver.ResolveString(1506417103);

        // 功能键3长按执行
        cmuComboBox6.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key3LongPress, model.ModelCode);
        cmuComboBox6.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox6.ValueMember = StringResolver.ResolveString(1506417103);

        // 调整下拉框宽度
        AdjustMaxWidthToAllItems(cmuComboBox5);
        AdjustMaxWidthToAllItems(cmuComboBox6);

        // 功能键4执行
        cmuComboBox7.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key4ShortPress, model.ModelCode);
        cmuComboBox7.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox7.ValueMember = StringResolver.ResolveString(1506417103);

        // 功能键4长按执行
        cmuComboBox8.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key4LongPress, model.ModelCode);
        cmuComboBox8.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox8.ValueMember = StringResolver.ResolveString(1506417103);

        // 调整下拉框宽度
        AdjustMaxWidthToAllItems(cmuComboBox7);
        AdjustMaxWidthToAllItems(cmuComboBox8);

        // 功能键5执行
        cmuComboBox9.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key5ShortPress, model.ModelCode);
        cmuComboBox9.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox9.ValueMember = StringResolver.ResolveString(1506417103);

        // 功能键5长按执行
        cmuComboBox10.DataSource = helper.BuildButtonList(CallDefinitions.ItemSourceKind.Key5LongPress, model.ModelCode);
        cmuComboBox10.DisplayMember = StringResolver.ResolveString(1506431912);
        cmuComboBox10.ValueMember = StringResolver.ResolveString(1506417103);

        // 调整下拉框宽度
        AdjustMaxWidthToAllItems(cmuComboBox9);
        AdjustMaxWidthToAllItems(cmuComboBox10);

        // 设置一键呼叫表格
        UpdateOneTouchView();
    }

    /// <summary>
    /// 更新一键呼叫表格
    /// </summary>
    private void UpdateOneTouchView()
    {
        // 行标题
        dataGridView.RowCount = OneTouchCount;
        // Numbers the row headers 1 to 6. The counter advances only for real rows; the grid
        // disallows adding rows, so no new row appears in practice.
        int i = 1;
        foreach (DataGridViewRow row in dataGridView.Rows)
        {
            if (row.IsNewRow) continue;
            row.HeaderCell.Value = i.ToString();
            i++;
        }
        // Widens the header column to fit the labels just set.
        dataGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

        // 占满表格宽度
        cmuColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    }

    /// <summary>
    /// 刷新五功能键
    /// </summary>
    private void OPenSetDisplay()
    {
        // 指定超时持续时间
        ((NumericUpDown)txtFunLPT).Value = (decimal)helper.Multiply((int)((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucLongPresTime, 250);
        // The stored byte goes through helper.Multiply with 250, the same factor SaveFunctionKeys
        // hands to helper.Divide. When the result equals the Minimum of 250, the box shows
        // MinimumText instead of digits.
        if (((NumericUpDown)txtFunLPT).Value == ((NumericUpDown)txtFunLPT).Minimum)
        {
            ((Control)txtFunLPT).Text = txtFunLPT.MinimumText;
        }

        // 功能键1执行
        cmuComboBox1.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey1SPF.ToString();
        // 为了防止没有匹配的下拉框项时，值不显示，设置第一个值
        if (cmuComboBox1.SelectedValue == null) cmuComboBox1.SelectedIndex = 0;

        // 功能键1长按执行
        cmuComboBox2.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey1LPF.ToString();
        // ToString gives the byte's decimal digits, for example 12 becomes "12". That string must
        // equal an item's value for the selection to take; otherwise the index-0 fallback applies.
        if (cmuComboBox2.SelectedValue == null) cmuComboBox2.SelectedIndex = 0;

        // 功能键2执行
        cmuComboBox3.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey2SPF.ToString();
        // Setting SelectedValue raises SelectedIndexChanged, so the linkage handlers run during
        // loading. Each short combo is set before its long partner, so a pairing forced by the
        // short handler is overwritten by the stored long value whenever that value is in the
        // list.
        if (cmuComboBox3.SelectedValue == null) cmuComboBox3.SelectedIndex = 0;

        // 功能键2长按执行
        cmuComboBox4.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey2LPF.ToString();
        if (cmuComboBox4.SelectedValue == null) cmuComboBox4.SelectedIndex = 0;

        // 功能键3执行
        cmuComboBox5.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey3SPF.ToString();
        if (cmuComboBox5.SelectedValue == null) cmuComboBox5.SelectedIndex = 0;

        // 功能键3长按执行
        cmuComboBox6.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey3LPF.ToString();
        if (cmuComboBox6.SelectedValue == null) cmuComboBox6.SelectedIndex = 0;

        // 功能键4执行
        cmuComboBox7.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey4SPF.ToString();
        if (cmuComboBox7.SelectedValue == null) cmuComboBox7.SelectedIndex = 0;

        // 功能键4长按执行
        cmuComboBox8.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey4LPF.ToString();
        if (cmuComboBox8.SelectedValue == null) cmuComboBox8.SelectedIndex = 0;

        // 功能键5执行
        cmuComboBox9.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey5SPF.ToString();
        if (cmuComboBox9.SelectedValue == null) cmuComboBox9.SelectedIndex = 0;

        // 功能键5长按执行
        cmuComboBox10.SelectedValue = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().ucKey5LPF.ToString();
        if (cmuComboBox10.SelectedValue == null) cmuComboBox10.SelectedIndex = 0;

        // 刷新一键呼叫
        LoadOneTouchGrid();
    }

    /// <summary>
    /// 刷新一键呼叫
    /// </summary>
    public void LoadOneTouchGrid()
    {
        DataGridViewComboBoxCell dgvcbCell;

        // 呼叫模式列表
        IList<ListItem> callModeList = new List<ListItem>();
        // Offers three call modes. Key "255" (byte.MaxValue) means unset and locks the rest of the
        // row. With the second item's key, the contact column lists the Document's contacts. With
        // the third item's key, it lists numbered items and call type and message stay unset.
        callModeList.Add(new ListItem(byte.MaxValue.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506419615)]));
        callModeList.Add(new ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506424280)]));
        callModeList.Add(new ListItem(StringResolver.ResolveString(1506437733), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506424099)]));
        // Every ListItem list in this class uses this same member pair;
        // dataGridView_CellFormatting reads ListItem's Key and Value directly.
        cmuColumn0.DisplayMember = StringResolver.ResolveString(1506440810);
        cmuColumn0.ValueMember = StringResolver.ResolveString(1506440822);
        cmuColumn0.DataSource = callModeList;

        // 有消息时,用于数据绑定
        if (listProvider.GetPresetSmsItems(((ConfigEditorForm)ParentForm).Document).Count > 0)
        {
            cmuColumn3.DisplayMember = StringResolver.ResolveString(1506440810);
            cmuColumn3.ValueMember = StringResolver.ResolveString(1506440822);
            cmuColumn3.DataSource = listProvider.GetPresetSmsItems(((ConfigEditorForm)ParentForm).Document);
        }

        // 已有的单元格取得列的列表 (Mono does not hand a column's list on to the cells that exist)
        foreach (DataGridViewRow row in dataGridView.Rows)
        {
            // Only columns 0 and 3 are copied, because columns 1 and 2 receive per-row lists
            // below. The rows already exist because UpdateOneTouchView set RowCount.
            foreach (DataGridViewComboBoxColumn column in new DataGridViewComboBoxColumn[] { cmuColumn0, cmuColumn3 })
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[column.Index];
                cell.DisplayMember = column.DisplayMember;
                cell.ValueMember = column.ValueMember;
                cell.DataSource = column.DataSource;
            }
        }

        // 数据绑定
        for (int i = 0; i < OneTouchCount; i++)
        {
            // Reads entry i of the stored one-touch list, which must hold at least six entries;
            // SaveFunctionKeys creates it with exactly six.
            ONE_TOUCH_CALL_T ottInfo = ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i];
            // This name lookup reaches cmuColumn0. Later branches use numeric indexes for the same
            // columns.
            dgvcbCell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506417112)] as DataGridViewComboBoxCell;
            dgvcbCell.Value = ottInfo.ucCallMode.ToString();

            string dgvcbCellValue = ottInfo.ucCallMode.ToString();

            // A row with any mode other than 255 gets a contact list and its stored index. A row
            // with mode 255 drops to the end of the loop, where columns 1 to 3 get the one-item
            // unset list and are locked, so nothing in that row is editable.
            if (dgvcbCellValue != byte.MaxValue.ToString())
            {
                dgvcbCell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416941)] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                // The second mode key lists the Document's contacts. Any other mode reaching here
                // lists numbered items.
                if (dgvcbCellValue == StringResolver.ResolveString(1506437661))
                {
                    dgvcbCell.DataSource = listProvider.GetContactItems(((ConfigEditorForm)ParentForm).Document);
                }
                else
                {
                    dgvcbCell.DataSource = listProvider.GetNumberedItems();
                }
                dgvcbCell.Value = ottInfo.ucCallBookIndex.ToString();
                // 默认为可写
                dgvcbCell.ReadOnly = false;

                string dgvcbCellValue1 = ottInfo.ucCallBookIndex.ToString();
                // Call type and message apply only when a contact is chosen (index not 255) and
                // the mode is not the third mode key.
                if (dgvcbCellValue1 != byte.MaxValue.ToString() &&
                    dgvcbCellValue != StringResolver.ResolveString(1506437733))
                {
                    int maxOcaiCount = 0;
                    // The stored contact's call id decides whether one or two call types are
                    // offered; a message entry is added when presets exist.
                    var ocaiList =
                        BuildCallTypeItems(ottInfo.ucCallBookIndex, ref maxOcaiCount);

                    var tempCell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416903)] as DataGridViewComboBoxCell;
                    tempCell.DisplayMember = StringResolver.ResolveString(1506440810);
                    tempCell.ValueMember = StringResolver.ResolveString(1506440822);
                    tempCell.DataSource = ocaiList;

                    // 没有消息时用于数据绑定
                    if (listProvider.GetPresetSmsItems(((ConfigEditorForm)ParentForm).Document).Count == 0 &&
                        ottInfo.ucCallType.ToString() == StringResolver.ResolveString(1506437757))
                    {
                        // Without preset messages, BuildCallTypeItems offers no message entry. A
                        // stored message call type is therefore shown as the key used for the
                        // single-id entry, and the message cell is emptied and locked.
                        tempCell.Value = StringResolver.ResolveString(1506437733);

                        // 可写
                        tempCell.ReadOnly = false;

                        tempCell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416924)] as DataGridViewComboBoxCell;
                        tempCell.DataSource = null;
                        tempCell.Value = null;

                        // 只读
                        tempCell.ReadOnly = true;
                        continue;
                    }

                    // 用于数据绑定
                    tempCell.Value = ottInfo.ucCallType.ToString();
                    // 可写
                    tempCell.ReadOnly = false;

                    // Reaching this point with the message call type means presets exist, so
                    // column 3 already has the preset list and ucMsgId selects from it. Any other
                    // call type locks the message cell without clearing it.
                    if (ottInfo.ucCallType.ToString() == StringResolver.ResolveString(1506437757))
                    {
                        tempCell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416924)] as DataGridViewComboBoxCell;
                        tempCell.Value = ottInfo.ucMsgId.ToString();
                        // 可写
                        tempCell.ReadOnly = false;
                        continue;
                    }

                    tempCell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416924)] as DataGridViewComboBoxCell;
                    // 只读
                    tempCell.ReadOnly = true;
                    continue;
                }

                // Reached for the third mode key, or for a row with no contact chosen. Only the
                // third mode key locks call type and message here; otherwise columns 2 and 3 are
                // left as set so far.
                if (dgvcbCellValue == StringResolver.ResolveString(1506437733))
                {
                    dgvcbCell = dataGridView.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                    dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                    dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                    dgvcbCell.DataSource = BuildUnusedItems();
                    dgvcbCell.Value = byte.MaxValue.ToString();

                    dgvcbCell = dataGridView.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                    dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                    dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                    dgvcbCell.DataSource = BuildUnusedItems();
                    dgvcbCell.Value = byte.MaxValue.ToString();

                    // 只读
                    dataGridView.Rows[i].Cells[2].ReadOnly = true;
                    dataGridView.Rows[i].Cells[3].ReadOnly = true;
                }
                continue;
            }

            // 未设置时用于数据绑定
            dgvcbCell = dataGridView.Rows[i].Cells[1] as DataGridViewComboBoxCell;
            // This path runs for mode 255: columns 1 to 3 each get their own unset list and the
            // value "255".
            dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
            dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
            dgvcbCell.DataSource = BuildUnusedItems();
            dgvcbCell.Value = byte.MaxValue.ToString();
            dgvcbCell = dataGridView.Rows[i].Cells[2] as DataGridViewComboBoxCell;
            dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
            dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
            dgvcbCell.DataSource = BuildUnusedItems();
            dgvcbCell.Value = byte.MaxValue.ToString();
            dgvcbCell = dataGridView.Rows[i].Cells[3] as DataGridViewComboBoxCell;
            dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
            dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
            dgvcbCell.DataSource = BuildUnusedItems();
            dgvcbCell.Value = byte.MaxValue.ToString();

            // 只读
            dataGridView.Rows[i].Cells[1].ReadOnly = true;
            dataGridView.Rows[i].Cells[2].ReadOnly = true;
            dataGridView.Rows[i].Cells[3].ReadOnly = true;
        }

        // EditOnEnter 在单元格取得列表之前开始的编辑, 其下拉框为空
        dataGridView.CancelEdit();
    }

    /// <summary>
    /// <para>取得呼叫类型列表</para>
    /// </summary>
    /// <param name="index">联系人识别码</param>
    /// <param name="maxOcaiCount">返回联系人的呼叫类型数</param>
    /// <returns>下拉列表</returns>
    public IList<ListItem> BuildCallTypeItems(byte index, ref int maxOcaiCount)
    {
        // SplitCallId fills maxOcaiCount from the contact's ulCallId, and that count picks the
        // list. A count of 1 yields one entry and a count of 2 yields two entries; in both cases a
        // message entry follows when the Document has presets, and any other count yields an empty
        // list. For example, a count of 2 with presets gives three items.
        ContactManager contactManager = new ContactManager();
        IList<ListItem> ocaiList = new List<ListItem>();
        DMR_CONTACT_T contact = contactManager.GetContact(index, ((ConfigEditorForm)ParentForm).Document);
        int t = 0;

        contactManager.SplitCallId(contact.ulCallId, ref maxOcaiCount, ref t);
        if (maxOcaiCount == 1)
        {
            ocaiList.Add(new ListItem(StringResolver.ResolveString(1506437733), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440569)]));
            if (listProvider.GetPresetSmsItems(((ConfigEditorForm)ParentForm).Document).Count > 0)
            {
                ocaiList.Add(new ListItem(StringResolver.ResolveString(1506437757), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417092)]));
            }
        }
        else if (maxOcaiCount == 2)
        {
            ocaiList.Add(new ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440516)]));
            ocaiList.Add(new ListItem(StringResolver.ResolveString(1506437749), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417006)]));
            if (listProvider.GetPresetSmsItems(((ConfigEditorForm)ParentForm).Document).Count > 0)
            {
                ocaiList.Add(new ListItem(StringResolver.ResolveString(1506437757), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506417092)]));
            }
        }

        return ocaiList;
    }

    /// <summary>
    /// 保存五功能键
    /// </summary>
    private void SaveFunctionKeys()
    {
        // Starts from a default record, so any field not assigned here is zero.
        FUNTION_KEY_T functionKeys;
        functionKeys = default(FUNTION_KEY_T);
        // The timeout goes through helper.Divide with 250, matching the factor used on load; the
        // (byte) cast keeps only the low 8 bits of the int result.
        functionKeys.ucLongPresTime = (byte)helper.Divide((int)((NumericUpDown)txtFunLPT).Value, 250);
        // SelectedValue must be non-null; on load, the index-0 fallback in OPenSetDisplay arranges
        // that. int.Parse followed by (byte) keeps the low 8 bits, so list values must lie in
        // 0–255 to round-trip.
        functionKeys.ucKey1SPF = (byte)int.Parse(cmuComboBox1.SelectedValue.ToString());
        functionKeys.ucKey1LPF = (byte)int.Parse(cmuComboBox2.SelectedValue.ToString());
        functionKeys.ucKey2SPF = (byte)int.Parse(cmuComboBox3.SelectedValue.ToString());
        functionKeys.ucKey2LPF = (byte)int.Parse(cmuComboBox4.SelectedValue.ToString());
        functionKeys.ucKey3SPF = (byte)int.Parse(cmuComboBox5.SelectedValue.ToString());
        functionKeys.ucKey3LPF = (byte)int.Parse(cmuComboBox6.SelectedValue.ToString());
        functionKeys.ucKey4SPF = (byte)int.Parse(cmuComboBox7.SelectedValue.ToString());
        functionKeys.ucKey4LPF = (byte)int.Parse(cmuComboBox8.SelectedValue.ToString());
        functionKeys.ucKey5SPF = (byte)int.Parse(cmuComboBox9.SelectedValue.ToString());
        functionKeys.ucKey5LPF = (byte)int.Parse(cmuComboBox10.SelectedValue.ToString());

        // 一键呼叫初始值
        ONE_TOUCH_CALL_T emptyCall;
        // Every one-touch entry starts from these defaults, and any field SaveOneTouch skips for a
        // row keeps them. For example, an unset row keeps index 255 and message 255.
        emptyCall = default(ONE_TOUCH_CALL_T);
        // SaveOneTouch writes ucCallMode for each of the six grid rows, so this 0 is always
        // replaced.
        emptyCall.ucCallMode = 0;
        emptyCall.ucCallBookIndex = 255;
        emptyCall.ucCallType = 0;
        emptyCall.ucMsgId = 255;
        functionKeys.tOneTouchList = new ONE_TOUCH_CALL_T[OneTouchCount];
        for (int i = 0; i < functionKeys.tOneTouchList.Length; i++)
        {
            functionKeys.tOneTouchList[i] = emptyCall;
        }
        ((ConfigEditorForm)ParentForm).Document.SetFunctionKeys(functionKeys);
        // SaveOneTouch writes through GetFunctionKeys, so it must run after SetFunctionKeys has
        // stored the new record with its six-entry list.
        SaveOneTouch();
    }

    /// <summary>
    /// 保存一键呼叫
    /// </summary>
    private void SaveOneTouch()
    {
        // There are six rows, because RowCount is set to OneTouchCount and users cannot add rows;
        // row i is written to one-touch entry i.
        for (int i = 0; i < dataGridView.Rows.Count; i++)
        {
            DataGridViewComboBoxCell cell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506417112)] as DataGridViewComboBoxCell;
            ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i].ucCallMode = (byte)Convert.ToInt16(cell.Value.ToString());
            string callMode = cell.Value.ToString();
            // An unset row (mode 255) stops after its mode and keeps the defaults. Cell values are
            // key strings, because dataGridView_CellValueChanged keeps display text out of them,
            // so Convert.ToInt16 can parse them; for example, "255" gives 255.
            if ((byte)Convert.ToInt16(cell.Value.ToString()) == 255) continue;

            cell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416941)] as DataGridViewComboBoxCell;
            ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i].ucCallBookIndex = (byte)Convert.ToInt16(cell.Value.ToString());
            // Call type and message are saved only for a chosen contact in a mode other than the
            // third mode key, matching the locking in LoadOneTouchGrid. Other rows get message 255
            // below and keep call type 0.
            if (cell.Value.ToString() != byte.MaxValue.ToString() && callMode != StringResolver.ResolveString(1506437733))
            {
                cell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416903)] as DataGridViewComboBoxCell;
                ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i].ucCallType = (byte)Convert.ToInt16(cell.Value.ToString());
                // A message call type saves the chosen message, or 255 when the cell is empty.
                // Other call types keep the default message 255 by skipping to the next row.
                if (cell.Value.ToString() == StringResolver.ResolveString(1506437757))
                {
                    cell = dataGridView.Rows[i].Cells[StringResolver.ResolveString(1506416924)] as DataGridViewComboBoxCell;
                    if (cell.Value == null)
                    {
                        ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i].ucMsgId = 255;
                    }
                    else
                    {
                        ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i].ucMsgId = (byte)Convert.ToInt16(cell.Value.ToString());
                    }
                }
                continue;
            }

            ((ConfigEditorForm)ParentForm).Document.GetFunctionKeys().tOneTouchList[i].ucMsgId = 255;
        }
    }

    /// <summary>
    /// 验证后保存
    /// </summary>
    private void FunctionKeyPanel_Validated(object sender, EventArgs e)
    {
        // Validated fires only after the control passes validation as focus leaves it, so edits
        // reach the Document only at that point.
        SaveFunctionKeys();
    }

    /// <summary>
    /// 为表格中的下拉框挂接选择事件
    /// </summary>
    private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        DataGridView grid = sender as DataGridView;
        // The grid can reuse one editing ComboBox for many cells, so each handler is removed
        // before being added, to avoid attaching it twice. Each handler also rechecks the current
        // column, because the same control may later edit another column. Column 3 gets no
        // handler.
        if (grid != null && grid.CurrentCell.ColumnIndex == 0 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null) return;
            combo.SelectionChangeCommitted -= new EventHandler(CallMode_SelectionChangeCommitted);
            combo.SelectionChangeCommitted += new EventHandler(CallMode_SelectionChangeCommitted);
            return;
        }

        if (grid != null && grid.CurrentCell.ColumnIndex == 1 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null) return;
            combo.SelectionChangeCommitted -= new EventHandler(CallBookIndex_SelectionChangeCommitted);
            combo.SelectionChangeCommitted += new EventHandler(CallBookIndex_SelectionChangeCommitted);
            return;
        }
        else if (grid != null && grid.CurrentCell.ColumnIndex == 2 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo != null)
            {
                combo.SelectionChangeCommitted -= new EventHandler(CallType_SelectionChangeCommitted);
                combo.SelectionChangeCommitted += new EventHandler(CallType_SelectionChangeCommitted);
            }
        }
    }

    /// <summary>
    /// 呼叫类型变更
    /// </summary>
    private void CallType_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // Choosing the message call type unlocks column 3 and preselects the first preset message;
        // any other call type clears the column's list and locks it.
        if (dataGridView.CurrentCell.ColumnIndex == 2)
        {
            DataGridViewComboBoxEditingControl editingControl = sender as DataGridViewComboBoxEditingControl;
            if (editingControl == null) return;
            int rowIndex = editingControl.EditingControlRowIndex;

            ComboBox combo = sender as ComboBox;
            if (combo == null || combo.SelectedValue == null) return;

            string selected = combo.SelectedValue.ToString();
            if (selected == StringResolver.ResolveString(1506437757))
            {
                // 可写
                dataGridView.Rows[rowIndex].Cells[3].ReadOnly = false;
                DataGridViewComboBoxCell cell = dataGridView.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
                cell.DisplayMember = StringResolver.ResolveString(1506440810);
                cell.ValueMember = StringResolver.ResolveString(1506440822);
                IList<ListItem> msgList = listProvider.GetPresetSmsItems(((ConfigEditorForm)ParentForm).Document);
                cell.DataSource = msgList;
                // msgList[0] exists because BuildCallTypeItems offers the message call type only
                // when presets exist.
                dataGridView.Rows[rowIndex].Cells[3].Value = msgList[0].Key.ToString();
                return;
            }

            DataGridViewComboBoxCell msgCell = dataGridView.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            // The value stays, but SaveOneTouch does not read it once the call type is no longer
            // the message one.
            msgCell.DataSource = null;
            // 只读
            dataGridView.Rows[rowIndex].Cells[3].ReadOnly = true;
        }
    }

    /// <summary>
    /// 联系人变更
    /// </summary>
    private void CallBookIndex_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (dataGridView.CurrentCell.ColumnIndex == 1)
        {
            DataGridViewComboBoxEditingControl editingControl = sender as DataGridViewComboBoxEditingControl;
            if (editingControl == null) return;
            int rowIndex = editingControl.EditingControlRowIndex;

            ComboBox combo = sender as ComboBox;
            if (combo == null || combo.SelectedValue == null) return;

            string selected = combo.SelectedValue.ToString();
            // Column 0 always holds a value here, because LoadOneTouchGrid gives every row a mode.
            string callMode = dataGridView.Rows[rowIndex].Cells[0].Value.ToString();

            // With no contact, or with the third mode key, call type and message get the unset
            // list and are locked, matching the rows SaveOneTouch skips.
            if (selected == byte.MaxValue.ToString() || callMode == StringResolver.ResolveString(1506437733))
            {
                DataGridViewComboBoxCell dgvcbCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();

                dgvcbCell = dataGridView.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();

                // 只读
                dataGridView.Rows[rowIndex].Cells[2].ReadOnly = true;
                dataGridView.Rows[rowIndex].Cells[3].ReadOnly = true;
                return;
            }

            int maxOcaiCount = 0;
            DataGridViewComboBoxCell tempCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            IList<ListItem> ocaiList = BuildCallTypeItems((byte)int.Parse(selected), ref maxOcaiCount);
            tempCell.DisplayMember = StringResolver.ResolveString(1506440810);
            tempCell.ValueMember = StringResolver.ResolveString(1506440822);
            tempCell.DataSource = ocaiList;
            // Preselects the first entry of ocaiList for counts 1 and 2. The message cell stays
            // empty and locked until a message call type is chosen.
            if (maxOcaiCount == 1)
            {
                dataGridView.Rows[rowIndex].Cells[2].Value = StringResolver.ResolveString(1506437733);
                dataGridView.Rows[rowIndex].Cells[3].Value = null;
            }
            else if (maxOcaiCount == 2)
            {
                dataGridView.Rows[rowIndex].Cells[2].Value = StringResolver.ResolveString(1506437661);
                dataGridView.Rows[rowIndex].Cells[3].Value = null;
            }
            // 可写
            dataGridView.Rows[rowIndex].Cells[2].ReadOnly = false;
            // 只读
            dataGridView.Rows[rowIndex].Cells[3].ReadOnly = true;
        }
    }

    /// <summary>
    /// 呼叫模式变更
    /// </summary>
    private void CallMode_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (dataGridView.CurrentCell.ColumnIndex == 0)
        {
            DataGridViewComboBoxEditingControl editingControl = sender as DataGridViewComboBoxEditingControl;
            if (editingControl == null) return;
            int rowIndex = editingControl.EditingControlRowIndex;

            ComboBox combo = sender as ComboBox;
            if (combo == null || combo.SelectedValue == null) return;

            string selected = combo.SelectedValue.ToString();
            DataGridViewComboBoxCell dgvcbCell;

            // The unset mode gives all three dependent cells the unset list and locks them.
            if (selected == byte.MaxValue.ToString())
            {
                dgvcbCell = dataGridView.Rows[rowIndex].Cells[1] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();

                dgvcbCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();

                dgvcbCell = dataGridView.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();

                // 只读
                dataGridView.Rows[rowIndex].Cells[1].ReadOnly = true;
                dataGridView.Rows[rowIndex].Cells[2].ReadOnly = true;
                dataGridView.Rows[rowIndex].Cells[3].ReadOnly = true;
                return;
            }

            // 可写
            dataGridView.Rows[rowIndex].Cells[1].ReadOnly = false;
            dataGridView.Rows[rowIndex].Cells[2].ReadOnly = false;
            dataGridView.Rows[rowIndex].Cells[3].ReadOnly = false;
            dataGridView.Rows[rowIndex].Cells[1].Value = byte.MaxValue.ToString();

            dgvcbCell = dataGridView.Rows[rowIndex].Cells[1] as DataGridViewComboBoxCell;
            // The third mode key lists numbered items for the contact and sets call type and
            // message to the unset item; these cells stay writable but offer only that item.
            if (selected == StringResolver.ResolveString(1506437733))
            {
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = listProvider.GetNumberedItems();

                dgvcbCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();

                dgvcbCell = dataGridView.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
                dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
                dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
                dgvcbCell.DataSource = BuildUnusedItems();
                dgvcbCell.Value = byte.MaxValue.ToString();
                return;
            }

            // The contact mode lists the Document's contacts and empties call type and message,
            // which stay locked until CallBookIndex_SelectionChangeCommitted builds the call types
            // for the chosen contact.
            dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
            dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
            dgvcbCell.DataSource = listProvider.GetContactItems(((ConfigEditorForm)ParentForm).Document);

            dgvcbCell = dataGridView.Rows[rowIndex].Cells[2] as DataGridViewComboBoxCell;
            dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
            dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
            dgvcbCell.DataSource = null;
            // 用于数据绑定
            dgvcbCell.Value = null;
            // 只读
            dgvcbCell.ReadOnly = true;

            dgvcbCell = dataGridView.Rows[rowIndex].Cells[3] as DataGridViewComboBoxCell;
            dgvcbCell.DisplayMember = StringResolver.ResolveString(1506440810);
            dgvcbCell.ValueMember = StringResolver.ResolveString(1506440822);
            dgvcbCell.DataSource = null;
            // 用于数据绑定
            dgvcbCell.Value = null;
            // 只读
            dgvcbCell.ReadOnly = true;
        }
    }

    /// <summary>
    /// 显示单元格值的文字, 不在列表中的值显示为空 (Mono's combo cells show their raw value)
    /// </summary>
    private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Header cells, with index -1, are skipped. Only combo cells whose list is an
        // IList<ListItem> are formatted here; all others keep default formatting.
        if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
        DataGridViewComboBoxCell cell = dataGridView[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
        IList<ListItem> items = cell == null ? null : cell.DataSource as IList<ListItem>;
        if (items == null || e.Value == null) return;
        string key = e.Value.ToString();
        // Starts empty, so a key missing from the list shows nothing. The loop has no break, so
        // with duplicate keys the last match wins. For example, key "255" in an unset list shows
        // the text of its only item.
        e.Value = string.Empty;
        e.FormattingApplied = true;
        foreach (ListItem item in items)
        {
            if (item.Key == key)
            {
                e.Value = item.Value;
            }
        }
    }

    /// <summary>
    /// 编辑的下拉框提交选中项的值 (Mono commits the item's text)
    /// </summary>
    private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        ComboBox combo = dataGridView.EditingControl as ComboBox;
        DataGridViewCell cell = dataGridView.CurrentCell;
        // Applies only to the current cell, and only when the editing combo's SelectedValue
        // differs from the cell value. The assignment raises CellValueChanged again, but the
        // values are then equal, so it stops after one pass.
        if (combo != null && combo.SelectedValue != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex && !combo.SelectedValue.Equals(cell.Value))
            cell.Value = combo.SelectedValue;
    }

    /// <summary>
    /// 取得未设置项列表
    /// </summary>
    /// <returns>下拉列表</returns>
    public IList<ListItem> BuildUnusedItems()
    {
        // Each call returns a new one-item list keyed "255", so no two cells share a list
        // instance.
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(byte.MaxValue.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506419615)]));
        return items;
    }

    /// <summary>
    /// 点击空白处时移走焦点
    /// </summary>
    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Moving focus onto the panel ends any open grid edit or combo focus.
        this.tableLayoutPanel.Select();
    }

    /// <summary>
    /// 短按功能变更时联动长按功能
    /// </summary>
    private void ShortPress_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting a partner's SelectedValue here raises that combo's SelectedIndexChanged, which
        // runs LongPress_SelectedIndexChanged before this method returns.
        ComboBox cb = (ComboBox)sender;
        if (cb.SelectedValue == null) return;

        // Trace for key 1: choosing the special short value sets combo 2 to its partner value. The
        // nested long handler sees that value and sets key1ShortSetByLong; then key1LongSetByShort
        // is set. Choosing another short value later clears key1LongSetByShort and, because
        // key1ShortSetByLong is set, resets combo 2. That nested call clears key1ShortSetByLong,
        // leaving both flags false.
        if (cb.SelectedValue.ToString() == StringResolver.ResolveString(1506436811))
        {
            if (cb == cmuComboBox1)
            {
                cmuComboBox2.SelectedValue = StringResolver.ResolveString(1506428058);
                key1LongSetByShort = true;
                return;
            }
            if (cb == cmuComboBox3)
            {
                cmuComboBox4.SelectedValue = StringResolver.ResolveString(1506428058);
                key2LongSetByShort = true;
                return;
            }
            if (cb == cmuComboBox5)
            {
                cmuComboBox6.SelectedValue = StringResolver.ResolveString(1506428058);
                key3LongSetByShort = true;
                return;
            }
            if (cb == cmuComboBox7)
            {
                cmuComboBox8.SelectedValue = StringResolver.ResolveString(1506428058);
                key4LongSetByShort = true;
                return;
            }
            if (cb == cmuComboBox9)
            {
                cmuComboBox10.SelectedValue = StringResolver.ResolveString(1506428058);
                key5LongSetByShort = true;
                return;
            }
        }
        else if (cb == cmuComboBox1)
        {
            // The long combo is reset only when both flags are set. If only this one was set, the
            // long combo keeps its partner value.
            if (key1LongSetByShort)
            {
                key1LongSetByShort = false;
                if (key1ShortSetByLong)
                {
                    cmuComboBox2.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox3)
        {
            if (key2LongSetByShort)
            {
                key2LongSetByShort = false;
                if (key2ShortSetByLong)
                {
                    cmuComboBox4.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox5)
        {
            if (key3LongSetByShort)
            {
                key3LongSetByShort = false;
                if (key3ShortSetByLong)
                {
                    cmuComboBox6.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox7)
        {
            if (key4LongSetByShort)
            {
                key4LongSetByShort = false;
                if (key4ShortSetByLong)
                {
                    cmuComboBox8.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox9 && key5LongSetByShort)
        {
            key5LongSetByShort = false;
            if (key5ShortSetByLong)
            {
                cmuComboBox10.SelectedValue = StringResolver.ResolveString(1506437661);
            }
        }
    }

    /// <summary>
    /// 长按功能变更时联动短按功能
    /// </summary>
    private void LongPress_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Mirrors ShortPress_SelectedIndexChanged with the roles swapped: the long combo's special
        // value forces its short partner, and leaving it resets the short combo when both flags of
        // that key are set.
        ComboBox cb = (ComboBox)sender;
        if (cb.SelectedValue == null) return;

        if (cb.SelectedValue.ToString() == StringResolver.ResolveString(1506428058))
        {
            if (cb == cmuComboBox2)
            {
                cmuComboBox1.SelectedValue = StringResolver.ResolveString(1506436811);
                key1ShortSetByLong = true;
                return;
            }
            if (cb == cmuComboBox4)
            {
                cmuComboBox3.SelectedValue = StringResolver.ResolveString(1506436811);
                key2ShortSetByLong = true;
                return;
            }
            if (cb == cmuComboBox6)
            {
                cmuComboBox5.SelectedValue = StringResolver.ResolveString(1506436811);
                key3ShortSetByLong = true;
                return;
            }
            if (cb == cmuComboBox8)
            {
                cmuComboBox7.SelectedValue = StringResolver.ResolveString(1506436811);
                key4ShortSetByLong = true;
                return;
            }
            if (cb == cmuComboBox10)
            {
                cmuComboBox9.SelectedValue = StringResolver.ResolveString(1506436811);
                key5ShortSetByLong = true;
                return;
            }
        }
        else if (cb == cmuComboBox2)
        {
            if (key1ShortSetByLong)
            {
                key1ShortSetByLong = false;
                if (key1LongSetByShort)
                {
                    cmuComboBox1.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox4)
        {
            if (key2ShortSetByLong)
            {
                key2ShortSetByLong = false;
                if (key2LongSetByShort)
                {
                    cmuComboBox3.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox6)
        {
            if (key3ShortSetByLong)
            {
                key3ShortSetByLong = false;
                if (key3LongSetByShort)
                {
                    cmuComboBox5.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox8)
        {
            if (key4ShortSetByLong)
            {
                key4ShortSetByLong = false;
                if (key4LongSetByShort)
                {
                    cmuComboBox7.SelectedValue = StringResolver.ResolveString(1506437661);
                    return;
                }
            }
        }
        else if (cb == cmuComboBox10 && key5ShortSetByLong)
        {
            key5ShortSetByLong = false;
            if (key5LongSetByShort)
            {
                cmuComboBox9.SelectedValue = StringResolver.ResolveString(1506437661);
            }
        }
    }

    /// <summary>
    /// 忽略数据绑定错误
    /// </summary>
    private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }

    /// <summary>
    /// Releases the designer component container, when present, before the base class disposes the
    /// control and its children.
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
    /// Builds a 7-column, 14-row table holding the title, the timeout box, the short and long
    /// headings, five rows of label plus two combos, and the one-touch grid. The grid accepts only
    /// rows created in code and uses EditOnEnter, which is why LoadOneTouchGrid ends with
    /// CancelEdit. The timeout box spans 250 to 3750 in steps of 250, i.e. 15 values, and its
    /// default of 1000 is replaced on load. Load and Validated drive loading and saving.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.lblTitle = new Label();
        this.lblLongPress = new Label();
        this.lblShortPress = new Label();
        this.lblFun1 = new Label();
        this.cmuComboBox1 = new ComboBox();
        this.cmuComboBox2 = new ComboBox();
        this.lblFun2 = new Label();
        this.cmuComboBox3 = new ComboBox();
        this.cmuComboBox4 = new ComboBox();
        this.lblFun3 = new Label();
        this.cmuComboBox5 = new ComboBox();
        this.cmuComboBox6 = new ComboBox();
        this.lblFun4 = new Label();
        this.cmuComboBox7 = new ComboBox();
        this.cmuComboBox8 = new ComboBox();
        this.lblFun5 = new Label();
        this.cmuComboBox9 = new ComboBox();
        this.cmuComboBox10 = new ComboBox();
        this.lblOneTouch = new Label();
        this.dataGridView = new DataGridView();
        this.cmuColumn0 = new DataGridViewComboBoxColumn();
        this.cmuColumn1 = new DataGridViewComboBoxColumn();
        this.cmuColumn2 = new DataGridViewComboBoxColumn();
        this.cmuColumn3 = new DataGridViewComboBoxColumn();
        this.txtFunLPT = new ExNumericUpDown();
        this.lblFunLPT = new Label();
        this.tableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)this.dataGridView).BeginInit();
        ((ISupportInitialize)this.txtFunLPT).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 7;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.83106F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.83472F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.83152F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.83152F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.67118F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 78F));
        this.tableLayoutPanel.Controls.Add(this.lblTitle, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.lblLongPress, 4, 4);
        this.tableLayoutPanel.Controls.Add(this.lblShortPress, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.lblFun1, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox1, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox2, 4, 5);
        this.tableLayoutPanel.Controls.Add(this.lblFun2, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox3, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox4, 4, 6);
        this.tableLayoutPanel.Controls.Add(this.lblFun3, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox5, 3, 7);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox6, 4, 7);
        this.tableLayoutPanel.Controls.Add(this.lblFun4, 2, 8);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox7, 3, 8);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox8, 4, 8);
        this.tableLayoutPanel.Controls.Add(this.lblFun5, 2, 9);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox9, 3, 9);
        this.tableLayoutPanel.Controls.Add(this.cmuComboBox10, 4, 9);
        this.tableLayoutPanel.Controls.Add(this.lblOneTouch, 2, 11);
        this.tableLayoutPanel.Controls.Add(this.dataGridView, 1, 12);
        this.tableLayoutPanel.Controls.Add(this.txtFunLPT, 4, 2);
        this.tableLayoutPanel.Controls.Add(this.lblFunLPT, 3, 2);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 0);
        this.tableLayoutPanel.Name = StringResolver.ResolveString(1506417017);
        this.tableLayoutPanel.RowCount = 14;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 170F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.Size = new Size(905, 553);
        this.tableLayoutPanel.TabIndex = 0;
        this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = Color.LightSkyBlue;
        this.tableLayoutPanel.SetColumnSpan(this.lblTitle, 7);
        this.lblTitle.Dock = DockStyle.Fill;
        this.lblTitle.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold);
        this.lblTitle.Location = new Point(0, 0);
        this.lblTitle.Margin = new Padding(0);
        this.lblTitle.Name = StringResolver.ResolveString(1506416970);
        this.lblTitle.Size = new Size(905, 25);
        this.lblTitle.TabIndex = 58;
        this.lblTitle.Text = StringResolver.ResolveString(1506416804);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblLongPress
        // 
        this.lblLongPress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.lblLongPress.AutoSize = true;
        this.lblLongPress.Font = new Font(StringResolver.ResolveString(1506439656), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
        this.lblLongPress.Location = new Point(576, 92);
        this.lblLongPress.Name = StringResolver.ResolveString(1506416819);
        this.lblLongPress.Size = new Size(29, 12);
        this.lblLongPress.TabIndex = 3;
        this.lblLongPress.Text = StringResolver.ResolveString(1506416770);
        // 
        // lblShortPress
        // 
        this.lblShortPress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.lblShortPress.AutoSize = true;
        this.lblShortPress.Font = new Font(StringResolver.ResolveString(1506439656), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
        this.lblShortPress.Location = new Point(392, 92);
        this.lblShortPress.Name = StringResolver.ResolveString(1506416781);
        this.lblShortPress.Size = new Size(29, 12);
        this.lblShortPress.TabIndex = 2;
        this.lblShortPress.Text = StringResolver.ResolveString(1506416797);
        // 
        // lblFun1
        // 
        this.lblFun1.Anchor = AnchorStyles.Right;
        this.lblFun1.AutoSize = true;
        this.lblFun1.Location = new Point(265, 111);
        this.lblFun1.Name = StringResolver.ResolveString(1506416872);
        this.lblFun1.Size = new Size(47, 12);
        this.lblFun1.TabIndex = 4;
        this.lblFun1.Text = StringResolver.ResolveString(1506416887);
        // 
        // cmuComboBox1
        // 
        this.cmuComboBox1.Dock = DockStyle.Fill;
        this.cmuComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox1.DropDownWidth = 200;
        this.cmuComboBox1.FormattingEnabled = true;
        this.cmuComboBox1.Location = new Point(320, 107);
        this.cmuComboBox1.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox1.Name = StringResolver.ResolveString(1506416838);
        this.cmuComboBox1.Size = new Size(176, 20);
        this.cmuComboBox1.TabIndex = 5;
        this.cmuComboBox1.SelectedIndexChanged += new EventHandler(this.ShortPress_SelectedIndexChanged);
        // 
        // cmuComboBox2
        // 
        this.cmuComboBox2.Dock = DockStyle.Fill;
        this.cmuComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox2.DropDownWidth = 200;
        this.cmuComboBox2.FormattingEnabled = true;
        this.cmuComboBox2.Location = new Point(504, 107);
        this.cmuComboBox2.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox2.Name = StringResolver.ResolveString(1506416858);
        this.cmuComboBox2.Size = new Size(176, 20);
        this.cmuComboBox2.TabIndex = 6;
        this.cmuComboBox2.SelectedIndexChanged += new EventHandler(this.LongPress_SelectedIndexChanged);
        // 
        // lblFun2
        // 
        this.lblFun2.Anchor = AnchorStyles.Right;
        this.lblFun2.AutoSize = true;
        this.lblFun2.Location = new Point(265, 137);
        this.lblFun2.Name = StringResolver.ResolveString(1506416686);
        this.lblFun2.Size = new Size(47, 12);
        this.lblFun2.TabIndex = 7;
        this.lblFun2.Text = StringResolver.ResolveString(1506416701);
        // 
        // cmuComboBox3
        // 
        this.cmuComboBox3.Dock = DockStyle.Fill;
        this.cmuComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox3.FormattingEnabled = true;
        this.cmuComboBox3.Location = new Point(320, 133);
        this.cmuComboBox3.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox3.Name = StringResolver.ResolveString(1506416652);
        this.cmuComboBox3.Size = new Size(176, 20);
        this.cmuComboBox3.TabIndex = 8;
        this.cmuComboBox3.SelectedIndexChanged += new EventHandler(this.ShortPress_SelectedIndexChanged);
        // 
        // cmuComboBox4
        // 
        this.cmuComboBox4.Dock = DockStyle.Fill;
        this.cmuComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox4.FormattingEnabled = true;
        this.cmuComboBox4.Location = new Point(504, 133);
        this.cmuComboBox4.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox4.Name = StringResolver.ResolveString(1506416736);
        this.cmuComboBox4.Size = new Size(176, 20);
        this.cmuComboBox4.TabIndex = 9;
        this.cmuComboBox4.SelectedIndexChanged += new EventHandler(this.LongPress_SelectedIndexChanged);
        // 
        // lblFun3
        // 
        this.lblFun3.Anchor = AnchorStyles.Right;
        this.lblFun3.AutoSize = true;
        this.lblFun3.Location = new Point(265, 163);
        this.lblFun3.Name = StringResolver.ResolveString(1506416756);
        this.lblFun3.Size = new Size(47, 12);
        this.lblFun3.TabIndex = 10;
        this.lblFun3.Text = StringResolver.ResolveString(1506416707);
        // 
        // cmuComboBox5
        // 
        this.cmuComboBox5.Dock = DockStyle.Fill;
        this.cmuComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox5.FormattingEnabled = true;
        this.cmuComboBox5.Location = new Point(320, 159);
        this.cmuComboBox5.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox5.Name = StringResolver.ResolveString(1506416722);
        this.cmuComboBox5.Size = new Size(176, 20);
        this.cmuComboBox5.TabIndex = 11;
        this.cmuComboBox5.SelectedIndexChanged += new EventHandler(this.ShortPress_SelectedIndexChanged);
        // 
        // cmuComboBox6
        // 
        this.cmuComboBox6.Dock = DockStyle.Fill;
        this.cmuComboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox6.FormattingEnabled = true;
        this.cmuComboBox6.Location = new Point(504, 159);
        this.cmuComboBox6.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox6.Name = StringResolver.ResolveString(1506417574);
        this.cmuComboBox6.Size = new Size(176, 20);
        this.cmuComboBox6.TabIndex = 12;
        this.cmuComboBox6.SelectedIndexChanged += new EventHandler(this.LongPress_SelectedIndexChanged);
        // 
        // lblFun4
        // 
        this.lblFun4.Anchor = AnchorStyles.Right;
        this.lblFun4.AutoSize = true;
        this.lblFun4.Location = new Point(265, 189);
        this.lblFun4.Name = StringResolver.ResolveString(1506417594);
        this.lblFun4.Size = new Size(47, 12);
        this.lblFun4.TabIndex = 13;
        this.lblFun4.Text = StringResolver.ResolveString(1506417545);
        // 
        // cmuComboBox7
        // 
        this.cmuComboBox7.Dock = DockStyle.Fill;
        this.cmuComboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox7.FormattingEnabled = true;
        this.cmuComboBox7.Location = new Point(320, 185);
        this.cmuComboBox7.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox7.Name = StringResolver.ResolveString(1506417560);
        this.cmuComboBox7.Size = new Size(176, 20);
        this.cmuComboBox7.TabIndex = 14;
        this.cmuComboBox7.SelectedIndexChanged += new EventHandler(this.ShortPress_SelectedIndexChanged);
        // 
        // cmuComboBox8
        // 
        this.cmuComboBox8.Dock = DockStyle.Fill;
        this.cmuComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox8.FormattingEnabled = true;
        this.cmuComboBox8.Location = new Point(504, 185);
        this.cmuComboBox8.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox8.Name = StringResolver.ResolveString(1506417644);
        this.cmuComboBox8.Size = new Size(176, 20);
        this.cmuComboBox8.TabIndex = 15;
        this.cmuComboBox8.SelectedIndexChanged += new EventHandler(this.LongPress_SelectedIndexChanged);
        // 
        // lblFun5
        // 
        this.lblFun5.Anchor = AnchorStyles.Right;
        this.lblFun5.AutoSize = true;
        this.lblFun5.Location = new Point(265, 215);
        this.lblFun5.Name = StringResolver.ResolveString(1506417600);
        this.lblFun5.Size = new Size(47, 12);
        this.lblFun5.TabIndex = 16;
        this.lblFun5.Text = StringResolver.ResolveString(1506417615);
        // 
        // cmuComboBox9
        // 
        this.cmuComboBox9.Dock = DockStyle.Fill;
        this.cmuComboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox9.FormattingEnabled = true;
        this.cmuComboBox9.Location = new Point(320, 211);
        this.cmuComboBox9.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox9.Name = StringResolver.ResolveString(1506417630);
        this.cmuComboBox9.Size = new Size(176, 20);
        this.cmuComboBox9.TabIndex = 17;
        this.cmuComboBox9.SelectedIndexChanged += new EventHandler(this.ShortPress_SelectedIndexChanged);
        // 
        // cmuComboBox10
        // 
        this.cmuComboBox10.Dock = DockStyle.Fill;
        this.cmuComboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmuComboBox10.FormattingEnabled = true;
        this.cmuComboBox10.Location = new Point(504, 211);
        this.cmuComboBox10.Margin = new Padding(5, 3, 3, 3);
        this.cmuComboBox10.Name = StringResolver.ResolveString(1506417458);
        this.cmuComboBox10.Size = new Size(176, 20);
        this.cmuComboBox10.TabIndex = 18;
        this.cmuComboBox10.SelectedIndexChanged += new EventHandler(this.LongPress_SelectedIndexChanged);
        // 
        // lblOneTouch
        // 
        this.lblOneTouch.AutoSize = true;
        this.lblOneTouch.BackColor = Color.LightSkyBlue;
        this.tableLayoutPanel.SetColumnSpan(this.lblOneTouch, 3);
        this.lblOneTouch.Dock = DockStyle.Fill;
        this.lblOneTouch.Font = new Font(StringResolver.ResolveString(1506439656), 14.25F, FontStyle.Bold);
        this.lblOneTouch.Location = new Point(147, 254);
        this.lblOneTouch.Margin = new Padding(0);
        this.lblOneTouch.Name = StringResolver.ResolveString(1506417414);
        this.lblOneTouch.Size = new Size(536, 30);
        this.lblOneTouch.TabIndex = 19;
        this.lblOneTouch.Text = StringResolver.ResolveString(1506417428);
        this.lblOneTouch.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // dataGridView
        // 
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.AllowUserToDeleteRows = false;
        this.dataGridView.AllowUserToResizeColumns = false;
        this.dataGridView.AllowUserToResizeRows = false;
        this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.cmuColumn0,
            this.cmuColumn1,
            this.cmuColumn2,
            this.cmuColumn3});
        this.tableLayoutPanel.SetColumnSpan(this.dataGridView, 5);
        this.dataGridView.Dock = DockStyle.Fill;
        this.dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
        this.dataGridView.ImeMode = ImeMode.Disable;
        this.dataGridView.Location = new Point(20, 284);
        this.dataGridView.Margin = new Padding(0);
        this.dataGridView.MultiSelect = false;
        this.dataGridView.Name = StringResolver.ResolveString(1506417511);
        this.dataGridView.RowTemplate.Height = 23;
        this.dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.dataGridView.Size = new Size(805, 170);
        this.dataGridView.TabIndex = 20;
        this.dataGridView.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
        this.dataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
        this.dataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
        this.dataGridView.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
        // 
        // cmuColumn0
        // 
        this.cmuColumn0.HeaderText = StringResolver.ResolveString(1506417472);
        this.cmuColumn0.Name = StringResolver.ResolveString(1506417112);
        this.cmuColumn0.Width = 59;
        // 
        // cmuColumn1
        // 
        this.cmuColumn1.HeaderText = StringResolver.ResolveString(1506417487);
        this.cmuColumn1.Name = StringResolver.ResolveString(1506416941);
        this.cmuColumn1.Width = 59;
        // 
        // cmuColumn2
        // 
        this.cmuColumn2.HeaderText = StringResolver.ResolveString(1506441084);
        this.cmuColumn2.Name = StringResolver.ResolveString(1506416903);
        this.cmuColumn2.Width = 59;
        // 
        // cmuColumn3
        // 
        this.cmuColumn3.HeaderText = StringResolver.ResolveString(1506417502);
        this.cmuColumn3.Name = StringResolver.ResolveString(1506416924);
        this.cmuColumn3.Width = 35;
        // 
        // txtFunLPT
        // 
        this.txtFunLPT.Arithmetic = true;
        ((NumericUpDown)this.txtFunLPT).Increment = new decimal(new int[] { 250, 0, 0, 0 });
        ((Control)this.txtFunLPT).Location = new Point(504, 48);
        ((Control)this.txtFunLPT).Margin = new Padding(5, 3, 0, 3);
        ((NumericUpDown)this.txtFunLPT).Maximum = new decimal(new int[] { 3750, 0, 0, 0 });
        this.txtFunLPT.MaximumText = null;
        ((NumericUpDown)this.txtFunLPT).Minimum = new decimal(new int[] { 250, 0, 0, 0 });
        this.txtFunLPT.MinimumText = StringResolver.ResolveString(1506438050);
        ((Control)this.txtFunLPT).Name = StringResolver.ResolveString(1506417321);
        ((Control)this.txtFunLPT).Size = new Size(121, 21);
        ((Control)this.txtFunLPT).TabIndex = 59;
        ((NumericUpDown)this.txtFunLPT).Value = new decimal(new int[] { 1000, 0, 0, 0 });
        // 
        // lblFunLPT
        // 
        this.lblFunLPT.Anchor = AnchorStyles.Right;
        this.lblFunLPT.AutoSize = true;
        this.lblFunLPT.Location = new Point(359, 52);
        this.lblFunLPT.Name = StringResolver.ResolveString(1506417282);
        this.lblFunLPT.Size = new Size(137, 12);
        this.lblFunLPT.TabIndex = 0;
        this.lblFunLPT.Text = StringResolver.ResolveString(1506417307);
        // 
        // FunctionKeyPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringResolver.ResolveString(1506417400);
        this.Size = new Size(905, 553);
        this.Load += new EventHandler(this.FunctionKeyPanel_Load);
        this.Validated += new EventHandler(this.FunctionKeyPanel_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((ISupportInitialize)this.dataGridView).EndInit();
        ((ISupportInitialize)this.txtFunLPT).EndInit();
        this.ResumeLayout(false);
    }
}
