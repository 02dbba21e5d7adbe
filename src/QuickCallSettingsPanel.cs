/*
 * A WinForms panel that edits one PROPERTY_T record: its PTT online mode and online/offline
 * message ids, five quick-call rows of signal type plus call index, and a decode flag grid. On
 * Load it sets label texts, fills the drop-downs from the parent ConfigEditorForm's Document, then
 * copies the record into the controls. Each Rx box enables or disables its paired id box from the
 * selected key. When the panel is Validated, the control values are written back into the same
 * _property field and saved to the Document. Every drop-down uses the string "Key" as its value,
 * so numbers go out with ToString and come back with int.Parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BFDX_Common;
using AppConfig.Model;

public sealed class QuickCallSettingsPanel : UserControl
{
    /// <summary>
    /// Designer container released in Dispose when it is set.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Root table that all other controls sit in; InitializeComponent places them by column and
    /// row.
    /// </summary>
    private TableLayoutPanel PttBasic;
    private Label labelChannel;
    private Label lblPttPropertySetOnline;
    private ComboBox cmbBx_InfOnline;
    private Label lblPttPropertySetOnlineShootMsg;
    private ComboBox cbx_BxPttPropertySetOnlineShootMsg;
    private Label lblPttPropertySetOfflineShootMsg;
    private ComboBox cbx_BxPttPropertySetOfflineShootMsg;
    private Label lblQkSetingSet;
    private Label lblQkSignalType;
    private Label lblQkCallIndex;
    private Label lblQkSetingSet1;
    private Label lblQkSetingSet2;
    private Label lblQkSetingSet3;
    private Label lblQkSetingSet4;
    private Label lblQkSetingSet5;
    /// <summary>
    /// The numbered Rx/RxId pairs form rows 1 to 5; Rx n holds signal type and RxId n holds call
    /// index, both at array slot n-1 of tQuickCall.
    /// </summary>
    private ComboBox comboBoxRx1;
    private ComboBox comboBoxRxId1;
    private ComboBox comboBoxRx2;
    private ComboBox comboBoxRxId2;
    private ComboBox comboBoxRx3;
    private ComboBox comboBoxRxId3;
    private ComboBox comboBoxRx5;
    private ComboBox comboBoxRxId5;
    private ComboBox comboBoxRx4;
    private ComboBox comboBoxRxId4;
    private Label lblDecodeSet;
    private Label lblDecodeFlags;
    /// <summary>
    /// Flag grid for the decode settings; it is loaded from and read back into tDecodeProterty.
    /// </summary>
    private FlagGridControl ucUpdataInterface1;
    /// <summary>
    /// Helper that builds the area item lists and fits drop-down widths.
    /// </summary>
    private RadioDataHelper _dataHelper = new RadioDataHelper();
    /// <summary>
    /// Builds tone item lists from the Document and saves the edited record into it.
    /// </summary>
    private PropertyManager _propertyManager = new PropertyManager();
    /// <summary>
    /// The record being edited; ShowProperty replaces it and updataRecPt writes control values back
    /// into it.
    /// </summary>
    private PROPERTY_T _property = default(PROPERTY_T);

    /// <summary>
    /// Stores the record before the controls exist; it is only shown later from the Load handler,
    /// once ParentForm is available.
    /// </summary>
    public QuickCallSettingsPanel( PROPERTY_T t)
    {
        _property = t;
        InitializeComponent();
    }
    #region 事件

    /// <summary>
    /// 窗体加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PttBasic_Load(object sender, EventArgs e)
    {
        // Order matters: lists must be bound in cmbBoxSet before ShowProperty sets SelectedValue,
        // or there is no matching item to select.
        textSet();
        cmbBoxSet();
        ShowProperty(_property);
    }

    /// <summary>
    /// 窗体验证
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PttBasic_Validated(object sender, EventArgs e)
    {
        // Validation is the only point where edits are written back and saved.
        updataRecPt();
    }

    /// <summary>
    /// 窗体点击事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PttBasic_Click(object sender, EventArgs e)
    {
        // Selecting the table moves focus off whichever child control had it.
        this.PttBasic.Select();
    }

    private void comboBoxRx1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 信令类型联动事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void comboBoxRx_SelectedValueChanged(object sender, EventArgs e)
    {
        // This handler is attached only to the five Rx boxes, so the cast holds.
        ComboBox current = (ComboBox)sender;
        // SelectedItem is null, or not a ListItem, while a list is being bound; those events are
        // ignored.
        ListItem sender_ = current.SelectedItem as ListItem;
        if (sender_ == null)
        {
            return;
        }
        if (current == comboBoxRx1)
        {
            string itemKey = sender_.Key;
            // The key is compared as a string against "255": key "255" disables comboBoxRxId1,
            // while any other key such as "3" enables it.
            int v = 255;
            if (itemKey == v.ToString())
            {
                comboBoxRxId1.Enabled = false;
            }
            else
            {
                comboBoxRxId1.Enabled = true;
            }
            return;
        }
        if (current == comboBoxRx2)
        {
            // Same rule as row 1, applied to row 2's id box.
            if (sender_.Key == 255.ToString())
            {
                comboBoxRxId2.Enabled = false;
            }
            else
            {
                comboBoxRxId2.Enabled = true;
            }
            return;
        }
        if (current == comboBoxRx3)
        {
            if (sender_.Key == 255.ToString())
            {
                comboBoxRxId3.Enabled = false;
            }
            else
            {
                comboBoxRxId3.Enabled = true;
            }
            return;
        }
        if (current == comboBoxRx4)
        {
            if (sender_.Key == 255.ToString())
            {
                comboBoxRxId4.Enabled = false;
            }
            else
            {
                comboBoxRxId4.Enabled = true;
            }
            return;
        }
        if (current == comboBoxRx5)
        {
            if (sender_.Key == 255.ToString())
            {
                comboBoxRxId5.Enabled = false;
            }
            else
            {
                comboBoxRxId5.Enabled = true;
            }
        }
    }

    #endregion
    #region 方法
    /// <summary>
    /// 文本设置
    /// </summary>
    private void textSet()
    {
        // Each label text is looked up in ButtonLabels, using a key returned by StringResolver.
        lblPttPropertySetOnline.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435529)];
        lblPttPropertySetOnlineShootMsg.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435540)];
        lblPttPropertySetOfflineShootMsg.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435551)];
        lblQkSetingSet.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429389)];
        lblQkSignalType.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435381)];
        lblQkCallIndex.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435328)];
        lblQkSetingSet1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435339)];
        lblQkSetingSet2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435350)];
        lblQkSetingSet3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435425)];
        lblQkSetingSet4.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435436)];
        lblQkSetingSet5.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435447)];
        lblDecodeSet.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429400)];
        lblDecodeFlags.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435405)];
    }
    /// <summary>
    /// 下拉框组件初始化
    /// </summary>
    private void cmbBoxSet()
    {
        // Sets the grid limit to 16 before LoadFlags fills it in ShowProperty.
        ucUpdataInterface1.SetMaxLevel(16);

        //组件的选项列表的初始化
        this.cmbBx_InfOnline.Items.Clear();
        // Item order is significant: ShowProperty and updataRecPt use SelectedIndex 0 to 2
        // directly as ucOnlineMode.
        this.cmbBx_InfOnline.Items.AddRange(new object[] { RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437279)], RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435416)], RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435235)] });
        _dataHelper.FitDropDownWidth(cmbBx_InfOnline);

        // Every Rx box shows the same display member and uses the ListItem Key as its value.
        comboBoxRx1.DisplayMember = comboBoxRx2.DisplayMember = comboBoxRx3.DisplayMember
            = comboBoxRx4.DisplayMember = comboBoxRx5.DisplayMember = StringResolver.ResolveString(1506440810);
        comboBoxRx1.ValueMember = comboBoxRx2.ValueMember = comboBoxRx3.ValueMember
            = comboBoxRx4.ValueMember = comboBoxRx5.ValueMember = "Key";
        // Each box gets its own list from a separate call, because boxes bound to one shared list
        // in the same BindingContext would move their selection together.
        comboBoxRx1.DataSource = _dataHelper.BuildAreaItems(CallDefinitions.AreaMode.QuickCall);
        comboBoxRx2.DataSource = _dataHelper.BuildAreaItems(CallDefinitions.AreaMode.QuickCall);
        comboBoxRx3.DataSource = _dataHelper.BuildAreaItems(CallDefinitions.AreaMode.QuickCall);
        comboBoxRx4.DataSource = _dataHelper.BuildAreaItems(CallDefinitions.AreaMode.QuickCall);
        comboBoxRx5.DataSource = _dataHelper.BuildAreaItems(CallDefinitions.AreaMode.QuickCall);
        _dataHelper.FitDropDownWidth(comboBoxRx1);
        _dataHelper.FitDropDownWidth(comboBoxRx2);
        _dataHelper.FitDropDownWidth(comboBoxRx3);
        _dataHelper.FitDropDownWidth(comboBoxRx4);
        _dataHelper.FitDropDownWidth(comboBoxRx5);

        // These read ParentForm, so they only work once the panel sits on a ConfigEditorForm,
        // which the Load event provides.
        BindOnlineMessageBoxes();
        BindQuickCallBoxes();
    }

    /// <summary>
    /// 在线/离线信息下拉框绑定
    /// </summary>
    public void BindOnlineMessageBoxes()
    {
        // Both message boxes use Key as their value so ShowProperty can select by the id's string
        // form.
        cbx_BxPttPropertySetOnlineShootMsg.DisplayMember = cbx_BxPttPropertySetOfflineShootMsg.DisplayMember = StringResolver.ResolveString(1506440810);
        cbx_BxPttPropertySetOnlineShootMsg.ValueMember = cbx_BxPttPropertySetOfflineShootMsg.ValueMember = "Key";
        // The online box is built with false and the offline box with true; apart from that flag,
        // the two lists come from the same Document.
        cbx_BxPttPropertySetOnlineShootMsg.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, false);
        cbx_BxPttPropertySetOfflineShootMsg.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, true);
        _dataHelper.FitDropDownWidth(cbx_BxPttPropertySetOnlineShootMsg);
        _dataHelper.FitDropDownWidth(cbx_BxPttPropertySetOfflineShootMsg);
    }

    /// <summary>
    /// 快捷呼叫编号下拉框绑定
    /// </summary>
    public void BindQuickCallBoxes()
    {
        // The id boxes follow the same Key and display scheme as the Rx boxes, so ids round-trip
        // as strings.
        comboBoxRxId1.DisplayMember = comboBoxRxId2.DisplayMember = comboBoxRxId3.DisplayMember
            = comboBoxRxId4.DisplayMember = comboBoxRxId5.DisplayMember = StringResolver.ResolveString(1506440810);
        comboBoxRxId1.ValueMember = comboBoxRxId2.ValueMember = comboBoxRxId3.ValueMember
            = comboBoxRxId4.ValueMember = comboBoxRxId5.ValueMember = "Key";
        // Each id box is given a separate list so that their selections stay independent.
        comboBoxRxId1.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, false);
        comboBoxRxId2.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, false);
        comboBoxRxId3.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, false);
        comboBoxRxId4.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, false);
        comboBoxRxId5.DataSource = _propertyManager.BuildToneItems(((ConfigEditorForm)this.ParentForm).Document, false);
        _dataHelper.FitDropDownWidth(comboBoxRxId1);
        _dataHelper.FitDropDownWidth(comboBoxRxId2);
        _dataHelper.FitDropDownWidth(comboBoxRxId3);
        _dataHelper.FitDropDownWidth(comboBoxRxId4);
        _dataHelper.FitDropDownWidth(comboBoxRxId5);

        //解码组件的可用状态更新
        ucUpdataInterface1.EnableByDzu(((ConfigEditorForm)this.ParentForm).Document);
    }

    /// <summary>
    /// 界面数据更新
    /// </summary>
    /// <param name="pt">pt信息表结构体变量</param>
    public void ShowProperty(PROPERTY_T pt)
    {
        // Keeping pt here makes the later write-back in updataRecPt update this same record.
        this._property = pt;
        //更新基本设置标题
        labelChannel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429219)] + StringResolver.ResolveString(1506437312) + (pt.ucId + 1).ToString();

        //更新PTT设置——设置工作模式
        cmbBx_InfOnline.SelectedIndex = pt.tPttProperty.ucOnlineMode;

        //更新PTT设置在线信息ID／离线信息ID
        cbx_BxPttPropertySetOnlineShootMsg.SelectedValue = pt.tPttProperty.ucOnlineMsgId.ToString();
        // Setting SelectedIndex just before this fires PttPropertySetOnlineUpData, so the two
        // message boxes are already enabled or disabled to match the loaded mode; ucOnlineMode
        // must be 0 to 2, because the box holds three items.
        cbx_BxPttPropertySetOfflineShootMsg.SelectedValue = pt.tPttProperty.ucOfflineMsgId.ToString();

        //更新快捷呼叫的信令类型ID和呼叫编号
        comboBoxRx1.SelectedValue = pt.tQuickCall.ucSignalType[0].ToString();
        // Setting each Rx value fires comboBoxRx_SelectedValueChanged, so each id box's Enabled
        // state follows the loaded signal type.
        comboBoxRxId1.SelectedValue = pt.tQuickCall.ucCallIndex[0].ToString();
        comboBoxRx2.SelectedValue = pt.tQuickCall.ucSignalType[1].ToString();
        comboBoxRxId2.SelectedValue = pt.tQuickCall.ucCallIndex[1].ToString();
        comboBoxRx3.SelectedValue = pt.tQuickCall.ucSignalType[2].ToString();
        comboBoxRxId3.SelectedValue = pt.tQuickCall.ucCallIndex[2].ToString();
        comboBoxRx4.SelectedValue = pt.tQuickCall.ucSignalType[3].ToString();
        comboBoxRxId4.SelectedValue = pt.tQuickCall.ucCallIndex[3].ToString();
        comboBoxRx5.SelectedValue = pt.tQuickCall.ucSignalType[4].ToString();
        comboBoxRxId5.SelectedValue = pt.tQuickCall.ucCallIndex[4].ToString();

        //更新解码设置界面
        ucUpdataInterface1.LoadFlags(pt.tDecodeProterty[0], pt.tDecodeProterty[1]);
    }

    /// <summary>
    /// 具体信息更新至recPt
    /// </summary>
    private void updataRecPt()
    {
        // The selected position is stored as the mode byte itself, using the same 0-to-2 indexing
        // used when loading.
        _property.tPttProperty.ucOnlineMode = (byte)cmbBx_InfOnline.SelectedIndex;

        // Called directly with null arguments to reapply the enable rule for the current mode; the
        // handler ignores its arguments.
        PttPropertySetOnlineUpData(null, null);

        // A null SelectedValue falls back to the stored id, which is then stringified and parsed
        // back unchanged; for example, a selected key "7" is stored as byte 7.
        _property.tPttProperty.ucOnlineMsgId = (byte)int.Parse((cbx_BxPttPropertySetOnlineShootMsg.SelectedValue ?? _property.tPttProperty.ucOnlineMsgId).ToString());
        _property.tPttProperty.ucOfflineMsgId = (byte)int.Parse((cbx_BxPttPropertySetOfflineShootMsg.SelectedValue ?? _property.tPttProperty.ucOfflineMsgId).ToString());

        // The same fallback and parse is repeated for each of the five rows, keeping slot i paired
        // with row i+1.
        _property.tQuickCall.ucSignalType[0] = (byte)int.Parse((comboBoxRx1.SelectedValue ?? _property.tQuickCall.ucSignalType[0]).ToString());
        _property.tQuickCall.ucCallIndex[0] = (byte)int.Parse((comboBoxRxId1.SelectedValue ?? _property.tQuickCall.ucCallIndex[0]).ToString());
        _property.tQuickCall.ucSignalType[1] = (byte)int.Parse((comboBoxRx2.SelectedValue ?? _property.tQuickCall.ucSignalType[1]).ToString());
        _property.tQuickCall.ucCallIndex[1] = (byte)int.Parse((comboBoxRxId2.SelectedValue ?? _property.tQuickCall.ucCallIndex[1]).ToString());
        _property.tQuickCall.ucSignalType[2] = (byte)int.Parse((comboBoxRx3.SelectedValue ?? _property.tQuickCall.ucSignalType[2]).ToString());
        _property.tQuickCall.ucCallIndex[2] = (byte)int.Parse((comboBoxRxId3.SelectedValue ?? _property.tQuickCall.ucCallIndex[2]).ToString());
        _property.tQuickCall.ucSignalType[3] = (byte)int.Parse((comboBoxRx4.SelectedValue ?? _property.tQuickCall.ucSignalType[3]).ToString());
        _property.tQuickCall.ucCallIndex[3] = (byte)int.Parse((comboBoxRxId4.SelectedValue ?? _property.tQuickCall.ucCallIndex[3]).ToString());
        _property.tQuickCall.ucSignalType[4] = (byte)int.Parse((comboBoxRx5.SelectedValue ?? _property.tQuickCall.ucSignalType[4]).ToString());
        _property.tQuickCall.ucCallIndex[4] = (byte)int.Parse((comboBoxRxId5.SelectedValue ?? _property.tQuickCall.ucCallIndex[4]).ToString());

        // The grid's flags replace the whole decode array.
        _property.tDecodeProterty = ucUpdataInterface1.GetFlags();

        // Persists the edited record into the parent editor's Document.
        _propertyManager.SaveProperty(_property, ((ConfigEditorForm)this.ParentForm).Document);         //recPt
    }

    /// <summary>
    /// pttOnlineMode选项事件
    /// </summary>
    private void PttPropertySetOnlineUpData(object sender, EventArgs e)
    {
        // Mode index 0 leaves only the offline message box editable; any other index enables both
        // boxes.
        if (cmbBx_InfOnline.SelectedIndex == 0)// 工作模式0
        {
            this.cbx_BxPttPropertySetOfflineShootMsg.Enabled = true;
            this.cbx_BxPttPropertySetOnlineShootMsg.Enabled = false;
        }
        else // 工作模式1和2
        {
            this.cbx_BxPttPropertySetOfflineShootMsg.Enabled = this.cbx_BxPttPropertySetOnlineShootMsg.Enabled = true;
        }
    }
    #endregion

    /// <summary>
    /// Releases the designer container when disposing, then lets the base class free the child
    /// controls.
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
    /// Builds a six-column, eighteen-row table, places each control by (column, row), and wires the
    /// Load, Validated, mode-change and Rx value-change handlers the panel relies on.
    /// </summary>
    private void InitializeComponent()
    {
        this.PttBasic = new System.Windows.Forms.TableLayoutPanel();
        this.labelChannel = new System.Windows.Forms.Label();
        this.lblPttPropertySetOnline = new System.Windows.Forms.Label();
        this.cmbBx_InfOnline = new System.Windows.Forms.ComboBox();
        this.lblPttPropertySetOnlineShootMsg = new System.Windows.Forms.Label();
        this.cbx_BxPttPropertySetOnlineShootMsg = new System.Windows.Forms.ComboBox();
        this.lblPttPropertySetOfflineShootMsg = new System.Windows.Forms.Label();
        this.cbx_BxPttPropertySetOfflineShootMsg = new System.Windows.Forms.ComboBox();
        this.lblQkSetingSet = new System.Windows.Forms.Label();
        this.lblQkSignalType = new System.Windows.Forms.Label();
        this.lblQkCallIndex = new System.Windows.Forms.Label();
        this.lblQkSetingSet1 = new System.Windows.Forms.Label();
        this.lblQkSetingSet2 = new System.Windows.Forms.Label();
        this.lblQkSetingSet3 = new System.Windows.Forms.Label();
        this.lblQkSetingSet4 = new System.Windows.Forms.Label();
        this.lblQkSetingSet5 = new System.Windows.Forms.Label();
        this.comboBoxRx1 = new System.Windows.Forms.ComboBox();
        this.comboBoxRxId1 = new System.Windows.Forms.ComboBox();
        this.comboBoxRx2 = new System.Windows.Forms.ComboBox();
        this.comboBoxRxId2 = new System.Windows.Forms.ComboBox();
        this.comboBoxRx3 = new System.Windows.Forms.ComboBox();
        this.comboBoxRxId3 = new System.Windows.Forms.ComboBox();
        this.comboBoxRx5 = new System.Windows.Forms.ComboBox();
        this.comboBoxRxId5 = new System.Windows.Forms.ComboBox();
        this.comboBoxRx4 = new System.Windows.Forms.ComboBox();
        this.comboBoxRxId4 = new System.Windows.Forms.ComboBox();
        this.lblDecodeSet = new System.Windows.Forms.Label();
        this.lblDecodeFlags = new System.Windows.Forms.Label();
        this.ucUpdataInterface1 = new FlagGridControl();
        this.PttBasic.SuspendLayout();
        this.SuspendLayout();
        // 
        // PttBasic
        // 
        this.PttBasic.ColumnCount = 6;
        this.PttBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.PttBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.PttBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
        this.PttBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.PttBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.PttBasic.Controls.Add(this.labelChannel, 0, 0);
        this.PttBasic.Controls.Add(this.lblPttPropertySetOnline, 2, 1);
        this.PttBasic.Controls.Add(this.cmbBx_InfOnline, 3, 1);
        this.PttBasic.Controls.Add(this.lblPttPropertySetOnlineShootMsg, 2, 2);
        this.PttBasic.Controls.Add(this.cbx_BxPttPropertySetOnlineShootMsg, 3, 2);
        this.PttBasic.Controls.Add(this.lblPttPropertySetOfflineShootMsg, 2, 3);
        this.PttBasic.Controls.Add(this.cbx_BxPttPropertySetOfflineShootMsg, 3, 3);
        this.PttBasic.Controls.Add(this.lblQkSetingSet, 1, 5);
        this.PttBasic.Controls.Add(this.lblQkSignalType, 2, 6);
        this.PttBasic.Controls.Add(this.lblQkCallIndex, 3, 6);
        this.PttBasic.Controls.Add(this.lblQkSetingSet1, 1, 7);
        this.PttBasic.Controls.Add(this.lblQkSetingSet2, 1, 8);
        this.PttBasic.Controls.Add(this.lblQkSetingSet3, 1, 9);
        this.PttBasic.Controls.Add(this.lblQkSetingSet4, 1, 10);
        this.PttBasic.Controls.Add(this.lblQkSetingSet5, 1, 11);
        this.PttBasic.Controls.Add(this.comboBoxRx1, 2, 7);
        this.PttBasic.Controls.Add(this.comboBoxRxId1, 3, 7);
        this.PttBasic.Controls.Add(this.comboBoxRx2, 2, 8);
        this.PttBasic.Controls.Add(this.comboBoxRxId2, 3, 8);
        this.PttBasic.Controls.Add(this.comboBoxRx3, 2, 9);
        this.PttBasic.Controls.Add(this.comboBoxRxId3, 3, 9);
        this.PttBasic.Controls.Add(this.comboBoxRx5, 2, 11);
        this.PttBasic.Controls.Add(this.comboBoxRxId5, 3, 11);
        this.PttBasic.Controls.Add(this.comboBoxRx4, 2, 10);
        this.PttBasic.Controls.Add(this.comboBoxRxId4, 3, 10);
        this.PttBasic.Controls.Add(this.lblDecodeSet, 1, 13);
        this.PttBasic.Controls.Add(this.lblDecodeFlags, 1, 15);
        this.PttBasic.Controls.Add(this.ucUpdataInterface1, 2, 15);
        this.PttBasic.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PttBasic.Location = new System.Drawing.Point(0, 0);
        this.PttBasic.Name = StringResolver.ResolveString(1506437536);
        this.PttBasic.RowCount = 18;
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); // Mono draws no text in a label lower than its font
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.PttBasic.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.PttBasic.Size = new System.Drawing.Size(445, 467);
        this.PttBasic.TabIndex = 0;
        this.PttBasic.Click += new System.EventHandler(this.PttBasic_Click);
        // 
        // labelChannel
        // 
        this.labelChannel.AutoSize = true;
        this.labelChannel.BackColor = System.Drawing.Color.LightSkyBlue;
        this.PttBasic.SetColumnSpan(this.labelChannel, 6);
        this.labelChannel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelChannel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
        this.labelChannel.Location = new System.Drawing.Point(0, 0);
        this.labelChannel.Margin = new System.Windows.Forms.Padding(0);
        this.labelChannel.Name = StringResolver.ResolveString(1506429230);
        this.labelChannel.Size = new System.Drawing.Size(445, 20);
        this.labelChannel.TabIndex = 0;
        this.labelChannel.Text = StringResolver.ResolveString(1506429198);
        this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblPttPropertySetOnline
        // 
        this.lblPttPropertySetOnline.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPttPropertySetOnline.AutoSize = true;
        this.lblPttPropertySetOnline.Location = new System.Drawing.Point(143, 27);
        this.lblPttPropertySetOnline.Margin = new System.Windows.Forms.Padding(0);
        this.lblPttPropertySetOnline.Name = StringResolver.ResolveString(1506435318);
        this.lblPttPropertySetOnline.Size = new System.Drawing.Size(77, 12);
        this.lblPttPropertySetOnline.TabIndex = 1;
        this.lblPttPropertySetOnline.Text = StringResolver.ResolveString(1506435277);
        // 
        // cmbBx_InfOnline
        // 
        this.cmbBx_InfOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbBx_InfOnline.DropDownWidth = 200;
        this.cmbBx_InfOnline.FormattingEnabled = true;
        this.cmbBx_InfOnline.Location = new System.Drawing.Point(225, 23);
        this.cmbBx_InfOnline.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cmbBx_InfOnline.Name = StringResolver.ResolveString(1506435104);
        this.cmbBx_InfOnline.Size = new System.Drawing.Size(115, 20);
        this.cmbBx_InfOnline.TabIndex = 2;
        this.cmbBx_InfOnline.SelectedIndexChanged += new System.EventHandler(this.PttPropertySetOnlineUpData);
        // 
        // lblPttPropertySetOnlineShootMsg
        // 
        this.lblPttPropertySetOnlineShootMsg.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPttPropertySetOnlineShootMsg.AutoSize = true;
        this.lblPttPropertySetOnlineShootMsg.Location = new System.Drawing.Point(143, 53);
        this.lblPttPropertySetOnlineShootMsg.Margin = new System.Windows.Forms.Padding(0);
        this.lblPttPropertySetOnlineShootMsg.Name = StringResolver.ResolveString(1506435127);
        this.lblPttPropertySetOnlineShootMsg.Size = new System.Drawing.Size(77, 12);
        this.lblPttPropertySetOnlineShootMsg.TabIndex = 3;
        this.lblPttPropertySetOnlineShootMsg.Text = StringResolver.ResolveString(1506435087);
        // 
        // cbx_BxPttPropertySetOnlineShootMsg
        // 
        this.cbx_BxPttPropertySetOnlineShootMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_BxPttPropertySetOnlineShootMsg.DropDownWidth = 420;
        this.cbx_BxPttPropertySetOnlineShootMsg.FormattingEnabled = true;
        this.cbx_BxPttPropertySetOnlineShootMsg.Location = new System.Drawing.Point(225, 49);
        this.cbx_BxPttPropertySetOnlineShootMsg.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cbx_BxPttPropertySetOnlineShootMsg.Name = StringResolver.ResolveString(1506435170);
        this.cbx_BxPttPropertySetOnlineShootMsg.Size = new System.Drawing.Size(115, 20);
        this.cbx_BxPttPropertySetOnlineShootMsg.TabIndex = 4;
        // 
        // lblPttPropertySetOfflineShootMsg
        // 
        this.lblPttPropertySetOfflineShootMsg.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPttPropertySetOfflineShootMsg.AutoSize = true;
        this.lblPttPropertySetOfflineShootMsg.Location = new System.Drawing.Point(143, 79);
        this.lblPttPropertySetOfflineShootMsg.Margin = new System.Windows.Forms.Padding(0);
        this.lblPttPropertySetOfflineShootMsg.Name = StringResolver.ResolveString(1506435194);
        this.lblPttPropertySetOfflineShootMsg.Size = new System.Drawing.Size(77, 12);
        this.lblPttPropertySetOfflineShootMsg.TabIndex = 5;
        this.lblPttPropertySetOfflineShootMsg.Text = StringResolver.ResolveString(1506435155);
        // 
        // cbx_BxPttPropertySetOfflineShootMsg
        // 
        this.cbx_BxPttPropertySetOfflineShootMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_BxPttPropertySetOfflineShootMsg.DropDownWidth = 420;
        this.cbx_BxPttPropertySetOfflineShootMsg.FormattingEnabled = true;
        this.cbx_BxPttPropertySetOfflineShootMsg.Location = new System.Drawing.Point(225, 75);
        this.cbx_BxPttPropertySetOfflineShootMsg.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.cbx_BxPttPropertySetOfflineShootMsg.Name = StringResolver.ResolveString(1506436006);
        this.cbx_BxPttPropertySetOfflineShootMsg.Size = new System.Drawing.Size(115, 20);
        this.cbx_BxPttPropertySetOfflineShootMsg.TabIndex = 6;
        // 
        // lblQkSetingSet
        // 
        this.lblQkSetingSet.AutoSize = true;
        this.lblQkSetingSet.BackColor = System.Drawing.Color.LightSkyBlue;
        this.PttBasic.SetColumnSpan(this.lblQkSetingSet, 4);
        this.lblQkSetingSet.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblQkSetingSet.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblQkSetingSet.Location = new System.Drawing.Point(20, 118);
        this.lblQkSetingSet.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSetingSet.Name = StringResolver.ResolveString(1506429291);
        this.lblQkSetingSet.Size = new System.Drawing.Size(400, 20);
        this.lblQkSetingSet.TabIndex = 7;
        this.lblQkSetingSet.Text = StringResolver.ResolveString(1506429260);
        this.lblQkSetingSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblQkSignalType
        // 
        this.lblQkSignalType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.lblQkSignalType.AutoSize = true;
        this.lblQkSignalType.Location = new System.Drawing.Point(143, 138);
        this.lblQkSignalType.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSignalType.Name = StringResolver.ResolveString(1506436037);
        this.lblQkSignalType.Size = new System.Drawing.Size(53, 20);
        this.lblQkSignalType.TabIndex = 8;
        this.lblQkSignalType.Text = StringResolver.ResolveString(1506436060);
        this.lblQkSignalType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblQkCallIndex
        // 
        this.lblQkCallIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.lblQkCallIndex.AutoSize = true;
        this.lblQkCallIndex.Location = new System.Drawing.Point(253, 138);
        this.lblQkCallIndex.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkCallIndex.Name = StringResolver.ResolveString(1506435883);
        this.lblQkCallIndex.Size = new System.Drawing.Size(53, 20);
        this.lblQkCallIndex.TabIndex = 9;
        this.lblQkCallIndex.Text = StringResolver.ResolveString(1506435841);
        this.lblQkCallIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblQkSetingSet1
        // 
        this.lblQkSetingSet1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblQkSetingSet1.AutoSize = true;
        this.lblQkSetingSet1.Location = new System.Drawing.Point(49, 165);
        this.lblQkSetingSet1.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSetingSet1.Name = StringResolver.ResolveString(1506435856);
        this.lblQkSetingSet1.Size = new System.Drawing.Size(71, 12);
        this.lblQkSetingSet1.TabIndex = 10;
        this.lblQkSetingSet1.Text = StringResolver.ResolveString(1506435942);
        // 
        // lblQkSetingSet2
        // 
        this.lblQkSetingSet2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblQkSetingSet2.AutoSize = true;
        this.lblQkSetingSet2.Location = new System.Drawing.Point(49, 191);
        this.lblQkSetingSet2.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSetingSet2.Name = StringResolver.ResolveString(1506435961);
        this.lblQkSetingSet2.Size = new System.Drawing.Size(71, 12);
        this.lblQkSetingSet2.TabIndex = 11;
        this.lblQkSetingSet2.Text = StringResolver.ResolveString(1506435919);
        // 
        // lblQkSetingSet3
        // 
        this.lblQkSetingSet3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblQkSetingSet3.AutoSize = true;
        this.lblQkSetingSet3.Location = new System.Drawing.Point(49, 217);
        this.lblQkSetingSet3.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSetingSet3.Name = StringResolver.ResolveString(1506435746);
        this.lblQkSetingSet3.Size = new System.Drawing.Size(71, 12);
        this.lblQkSetingSet3.TabIndex = 12;
        this.lblQkSetingSet3.Text = StringResolver.ResolveString(1506435768);
        // 
        // lblQkSetingSet4
        // 
        this.lblQkSetingSet4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblQkSetingSet4.AutoSize = true;
        this.lblQkSetingSet4.Location = new System.Drawing.Point(49, 243);
        this.lblQkSetingSet4.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSetingSet4.Name = StringResolver.ResolveString(1506435723);
        this.lblQkSetingSet4.Size = new System.Drawing.Size(71, 12);
        this.lblQkSetingSet4.TabIndex = 13;
        this.lblQkSetingSet4.Text = StringResolver.ResolveString(1506435809);
        // 
        // lblQkSetingSet5
        // 
        this.lblQkSetingSet5.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblQkSetingSet5.AutoSize = true;
        this.lblQkSetingSet5.Location = new System.Drawing.Point(49, 269);
        this.lblQkSetingSet5.Margin = new System.Windows.Forms.Padding(0);
        this.lblQkSetingSet5.Name = StringResolver.ResolveString(1506435828);
        this.lblQkSetingSet5.Size = new System.Drawing.Size(71, 12);
        this.lblQkSetingSet5.TabIndex = 14;
        this.lblQkSetingSet5.Text = StringResolver.ResolveString(1506435786);
        // 
        // comboBoxRx1
        // 
        this.comboBoxRx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRx1.DropDownWidth = 180;
        this.comboBoxRx1.FormattingEnabled = true;
        this.comboBoxRx1.Location = new System.Drawing.Point(125, 161);
        this.comboBoxRx1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRx1.Name = StringResolver.ResolveString(1506435805);
        this.comboBoxRx1.Size = new System.Drawing.Size(95, 20);
        this.comboBoxRx1.TabIndex = 15;
        this.comboBoxRx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxRx1_SelectedIndexChanged);
        this.comboBoxRx1.SelectedValueChanged += new System.EventHandler(this.comboBoxRx_SelectedValueChanged);
        // 
        // comboBoxRxId1
        // 
        this.comboBoxRxId1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRxId1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRxId1.DropDownWidth = 420;
        this.comboBoxRxId1.FormattingEnabled = true;
        this.comboBoxRxId1.Location = new System.Drawing.Point(225, 161);
        this.comboBoxRxId1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRxId1.Name = StringResolver.ResolveString(1506435637);
        this.comboBoxRxId1.Size = new System.Drawing.Size(115, 20);
        this.comboBoxRxId1.TabIndex = 16;
        // 
        // comboBoxRx2
        // 
        this.comboBoxRx2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRx2.DropDownWidth = 180;
        this.comboBoxRx2.FormattingEnabled = true;
        this.comboBoxRx2.Location = new System.Drawing.Point(125, 187);
        this.comboBoxRx2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRx2.Name = StringResolver.ResolveString(1506435596);
        this.comboBoxRx2.Size = new System.Drawing.Size(95, 20);
        this.comboBoxRx2.TabIndex = 17;
        this.comboBoxRx2.SelectedValueChanged += new System.EventHandler(this.comboBoxRx_SelectedValueChanged);
        // 
        // comboBoxRxId2
        // 
        this.comboBoxRxId2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRxId2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRxId2.DropDownWidth = 420;
        this.comboBoxRxId2.FormattingEnabled = true;
        this.comboBoxRxId2.Location = new System.Drawing.Point(225, 187);
        this.comboBoxRxId2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRxId2.Name = StringResolver.ResolveString(1506435684);
        this.comboBoxRxId2.Size = new System.Drawing.Size(115, 20);
        this.comboBoxRxId2.TabIndex = 18;
        // 
        // comboBoxRx3
        // 
        this.comboBoxRx3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRx3.DropDownWidth = 180;
        this.comboBoxRx3.FormattingEnabled = true;
        this.comboBoxRx3.Location = new System.Drawing.Point(125, 213);
        this.comboBoxRx3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRx3.Name = StringResolver.ResolveString(1506435707);
        this.comboBoxRx3.Size = new System.Drawing.Size(95, 20);
        this.comboBoxRx3.TabIndex = 19;
        this.comboBoxRx3.SelectedValueChanged += new System.EventHandler(this.comboBoxRx_SelectedValueChanged);
        // 
        // comboBoxRxId3
        // 
        this.comboBoxRxId3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRxId3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRxId3.DropDownWidth = 420;
        this.comboBoxRxId3.FormattingEnabled = true;
        this.comboBoxRxId3.Location = new System.Drawing.Point(225, 213);
        this.comboBoxRxId3.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRxId3.Name = StringResolver.ResolveString(1506435667);
        this.comboBoxRxId3.Size = new System.Drawing.Size(115, 20);
        this.comboBoxRxId3.TabIndex = 20;
        // 
        // comboBoxRx5
        // 
        this.comboBoxRx5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRx5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRx5.DropDownWidth = 180;
        this.comboBoxRx5.FormattingEnabled = true;
        this.comboBoxRx5.Location = new System.Drawing.Point(125, 265);
        this.comboBoxRx5.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRx5.Name = StringResolver.ResolveString(1506436522);
        this.comboBoxRx5.Size = new System.Drawing.Size(95, 20);
        this.comboBoxRx5.TabIndex = 21;
        this.comboBoxRx5.SelectedValueChanged += new System.EventHandler(this.comboBoxRx_SelectedValueChanged);
        // 
        // comboBoxRxId5
        // 
        this.comboBoxRxId5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRxId5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRxId5.DropDownWidth = 420;
        this.comboBoxRxId5.FormattingEnabled = true;
        this.comboBoxRxId5.Location = new System.Drawing.Point(225, 265);
        this.comboBoxRxId5.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRxId5.Name = StringResolver.ResolveString(1506436482);
        this.comboBoxRxId5.Size = new System.Drawing.Size(115, 20);
        this.comboBoxRxId5.TabIndex = 23;
        // 
        // comboBoxRx4
        // 
        this.comboBoxRx4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRx4.DropDownWidth = 180;
        this.comboBoxRx4.FormattingEnabled = true;
        this.comboBoxRx4.Location = new System.Drawing.Point(125, 239);
        this.comboBoxRx4.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRx4.Name = StringResolver.ResolveString(1506436505);
        this.comboBoxRx4.Size = new System.Drawing.Size(95, 20);
        this.comboBoxRx4.TabIndex = 24;
        this.comboBoxRx4.SelectedValueChanged += new System.EventHandler(this.comboBoxRx_SelectedValueChanged);
        // 
        // comboBoxRxId4
        // 
        this.comboBoxRxId4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.comboBoxRxId4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxRxId4.DropDownWidth = 420;
        this.comboBoxRxId4.FormattingEnabled = true;
        this.comboBoxRxId4.Location = new System.Drawing.Point(225, 239);
        this.comboBoxRxId4.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBoxRxId4.Name = StringResolver.ResolveString(1506436593);
        this.comboBoxRxId4.Size = new System.Drawing.Size(115, 20);
        this.comboBoxRxId4.TabIndex = 25;
        // 
        // lblDecodeSet
        // 
        this.lblDecodeSet.AutoSize = true;
        this.lblDecodeSet.BackColor = System.Drawing.Color.LightSkyBlue;
        this.PttBasic.SetColumnSpan(this.lblDecodeSet, 4);
        this.lblDecodeSet.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDecodeSet.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblDecodeSet.Location = new System.Drawing.Point(20, 308);
        this.lblDecodeSet.Margin = new System.Windows.Forms.Padding(0);
        this.lblDecodeSet.Name = StringResolver.ResolveString(1506429105);
        this.lblDecodeSet.Size = new System.Drawing.Size(400, 20);
        this.lblDecodeSet.TabIndex = 26;
        this.lblDecodeSet.Text = StringResolver.ResolveString(1506429075);
        this.lblDecodeSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblDecodeFlags
        // 
        this.lblDecodeFlags.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDecodeFlags.AutoSize = true;
        this.lblDecodeFlags.Location = new System.Drawing.Point(55, 383);
        this.lblDecodeFlags.Margin = new System.Windows.Forms.Padding(0);
        this.lblDecodeFlags.Name = StringResolver.ResolveString(1506436357);
        this.lblDecodeFlags.Size = new System.Drawing.Size(65, 12);
        this.lblDecodeFlags.TabIndex = 27;
        this.lblDecodeFlags.Text = StringResolver.ResolveString(1506436383);
        // 
        // ucUpdataInterface1
        // 
        this.PttBasic.SetColumnSpan(this.ucUpdataInterface1, 2);
        this.ucUpdataInterface1.Location = new System.Drawing.Point(125, 351);
        this.ucUpdataInterface1.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.ucUpdataInterface1.Name = StringResolver.ResolveString(1506436464);
        this.ucUpdataInterface1.Size = new System.Drawing.Size(197, 77);
        this.ucUpdataInterface1.TabIndex = 28;
        // 
        // QuickCallSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.PttBasic);
        this.Name = StringResolver.ResolveString(1506429166);
        this.Size = new System.Drawing.Size(445, 467);
        this.Load += new System.EventHandler(this.PttBasic_Load);
        this.Validated += new System.EventHandler(this.PttBasic_Validated);
        this.PttBasic.ResumeLayout(false);
        this.PttBasic.PerformLayout();
        this.ResumeLayout(false);
    }
}
