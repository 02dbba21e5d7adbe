/*
 * Edits one digital alarm system record (DIGITAL_ALARM_SYS_T) in a UserControl whose ParentForm is
 * cast to ConfigEditorForm, and whose Document supplies device info, digital channels and the
 * alarm system list. On Load it fills the labels and combo items from
 * RadioDataHelper.ButtonLabels, loads the channels, then pushes the record into the controls with
 * ShowAlarm. The mode and way handlers then decide which fields are enabled. When the control is
 * validated, ApplyChanges writes the controls back into the same record field, then either appends
 * it with a new ID or replaces the list entry that has its ucId.
 */
using BFDX.PO.UIText;
using AppConfig.Model;
using System;
using System.Windows.Forms;

/// <summary>
/// <br编辑数字告警系统界面。/>
/// </summary>
public sealed class AlarmSettingsControl : UserControl
{
    /// <summary>
    /// <br主控台本身是否是主控台。/>
    /// </summary>
    private bool isSelfMaster;

    /// <summary>
    /// <br型号。/>
    /// </summary>
    private Model model;

    /// <summary>
    /// <br通用工具辅助类。/>
    /// </summary>
    private RadioDataHelper radioDataHelper = new RadioDataHelper();

    /// <summary>
    /// <br通道参数类操作辅助类。/>
    /// </summary>
    private ChannelAlarmHelper channelAlarmHelper = new ChannelAlarmHelper();

    /// <summary>
    /// <br数字告警系统参数接体。/>
    /// </summary>
    private DIGITAL_ALARM_SYS_T digitalAlarmSys = new DIGITAL_ALARM_SYS_T();

    /// <summary>
    /// <br构造函数。/>
    /// </summary>
    /// <param name="pDigitalAlarmSys">数字告警系统参数接体。</param>
    public AlarmSettingsControl(DIGITAL_ALARM_SYS_T pDigitalAlarmSys)
    {
        // Only the record is stored here; the controls are filled later, when the Load event calls
        // ShowAlarm with this field.
        this.digitalAlarmSys = pDigitalAlarmSys;
        this.InitializeComponent();
    }

    /// <summary>
    /// <br初始化调用方法。/>
    /// </summary>
    /// <param name="pSender">参数。</param>
    /// <param name="pE">参数。</param>
    private void AlarmSettingsControl_Load(object pSender, EventArgs pE)
    {
        // ParentForm is null until the control sits on a form, so this lookup cannot run in the
        // constructor; the cast assumes the host is a ConfigEditorForm.
        this.model = this.radioDataHelper.FindModel(this.radioDataHelper.DecodeAsciiName(((ConfigEditorForm)this.ParentForm).Document.GetDeviceInfo().ucDeviceInfo));

        // Texts and combo items must exist before ShowAlarm runs, because it selects combo entries
        // by index and channels by value.
        this.InitLanguageText();
        this.ShowAlarm(this.digitalAlarmSys);
    }

    /// <summary>
    /// <br根据语言信息初始化界面控件名称。/>
    /// </summary>
    private void InitLanguageText()
    {
        this.labelTitle.Text = RadioDataHelper.ButtonLabels["alarm_title"];
        this.labelName.Text = RadioDataHelper.ButtonLabels["alarm_name"];
        this.labelMode.Text = RadioDataHelper.ButtonLabels["alarm_type"];
        this.labelWay.Text = RadioDataHelper.ButtonLabels["alarm_mode"];
        this.labelChannel.Text = RadioDataHelper.ButtonLabels["alarm_channel"];
        this.labelAlarmDelay.Text = RadioDataHelper.ButtonLabels["alarm_impolite_count"];
        this.labelCancelDelay.Text = RadioDataHelper.ButtonLabels["alarm_polite_count"];
        this.labelNoLevelTime.Text = RadioDataHelper.ButtonLabels["alarm_hot_mic_time"];
        // ShowAlarm puts this text into the cancel-delay spinner when the stored value equals its
        // Maximum (15 in the designer).
        this.numericUpDownCancelDelay.MaximumText = RadioDataHelper.ButtonLabels["alarm_continuous"];

        //// 模式
        this.comboBoxMode.Items.Clear();
        // Item order is the stored ucType value: indices 0 to 3 map to these four entries, so
        // reordering them changes what is loaded and saved.
        this.comboBoxMode.Items.AddRange(new object[]
                                  {
                                      RadioDataHelper.ButtonLabels["alarm_none"],  //// 无
                                      RadioDataHelper.ButtonLabels["alarm_continuous_level"],  //// 连续电平
                                      RadioDataHelper.ButtonLabels["alarm_hot_mic"],  //// 热麦克
                                      RadioDataHelper.ButtonLabels["alarm_pilot_tone"]   //// 导频音
                                  });

        this.radioDataHelper.FitDropDownWidth(this.comboBoxMode);

        //// 方式
        this.comboBoxWay.Items.Clear();
        // Item order is the stored ucMode value 0 to 2; index 2 is the one
        // ComboBoxWay_SelectedIndexChanged treats specially.
        this.comboBoxWay.Items.AddRange(new object[]
                                  {
                                       RadioDataHelper.ButtonLabels["alarm_audible"],  //// 音响告警
                                       RadioDataHelper.ButtonLabels["alarm_audible_display"],  //// 音响与显示区告警
                                       RadioDataHelper.ButtonLabels["alarm_tx_inhibit"]   //// 发射抑制
                                  });

        this.radioDataHelper.FitDropDownWidth(this.comboBoxWay);

        // The channel combo needs its data source before ShowAlarm sets SelectedValue.
        this.LoadChannels();

        // The check box stays hidden, yet ShowAlarm and ApplyChanges still read and write
        // ucTXInterrupt through it.
        this.checkBoxTxSuppress.Visible = false;
    }

    /// <summary>
    /// <br初始化CWBB选择框数据信息。/>
    /// </summary>
    public void LoadChannels()
    {
        //// 激励
        this.comboBoxChannel.DisplayMember = "Value";
        // SelectedValue is the item's Key, which LoadChannels compares with "255" and ShowAlarm
        // sets from ucChId.ToString(), so keys are matched as strings.
        this.comboBoxChannel.ValueMember = "Key";

        var lChMuisters = this.radioDataHelper.GetDigitalChannels(((ConfigEditorForm)this.ParentForm).Document, false);
        var lChs = this.channelAlarmHelper.BuildChannelItems(lChMuisters, false, ((ConfigEditorForm)this.ParentForm).Document);

        // 判断本身主控
        if (lChs.Count == 1)
        {
            // A single entry whose key is "255" marks the device itself as master: the combo is
            // locked, and isSelfMaster stops ComboBoxMode_SelectedIndexChanged from enabling it
            // again. Any other count, including zero, leaves it editable.
            var lFirtsCh = lChs[0].Key;
            if (lFirtsCh == 255.ToString())
            {
                this.isSelfMaster = true;
                this.comboBoxChannel.Enabled = false;
            }
            else
            {
                this.isSelfMaster = false;
                this.comboBoxChannel.Enabled = true;
            }
        }
        else
        {
            this.isSelfMaster = false;
            this.comboBoxChannel.Enabled = true;
        }

        // Setting DataSource replaces the items and resets the selection; the stored channel is
        // selected afterwards in ShowAlarm.
        this.comboBoxChannel.DataSource = this.channelAlarmHelper.BuildChannelItems(lChMuisters, false, ((ConfigEditorForm)this.ParentForm).Document);
        this.radioDataHelper.FitDropDownWidth(this.comboBoxChannel);
    }

    /// <summary>
    /// <br把数据填充到界面控件中。/>
    /// </summary>
    /// <param name="pADigitalAlarmSys">数字告警系统参数接体。</param>
    public void ShowAlarm(DIGITAL_ALARM_SYS_T pADigitalAlarmSys)
    {
        // The passed record replaces the held one, so ApplyChanges later writes into this object.
        this.digitalAlarmSys = pADigitalAlarmSys;

        //// 告警系统名称
        this.textBoxName.Text = this.radioDataHelper.DecodeUnicodeName(this.digitalAlarmSys.ucnName);

        //// 模式
        //  // 0:无 1:连续电平 2:热麦克 3:导频音
        this.comboBoxMode.SelectedIndex = this.digitalAlarmSys.ucType;

        //// 方式
        //  // 0:音响告警 1:音响与显示区告警 2:发射抑制
        this.comboBoxWay.SelectedIndex = this.digitalAlarmSys.ucMode;
        // Called directly because setting SelectedIndex to the value it already has raises no
        // SelectedIndexChanged event.
        this.ComboBoxWay_SelectedIndexChanged(null, null);

        //// 激励CWBB
        this.comboBoxChannel.SelectedValue = this.digitalAlarmSys.ucChId.ToString();
        // A ucChId with no matching key leaves SelectedValue null. For example, if ucChId is 7 and
        // no channel has key "7", the first channel is selected instead.
        if (this.comboBoxChannel.SelectedValue == null)
        {
            this.comboBoxChannel.SelectedIndex = 0;
        }

        //// 延时告警时间
        this.numericUpDownAlarmDelay.Value = this.digitalAlarmSys.ucNoPolite;

        //// 延时撤销时间
        this.numericUpDownCancelDelay.Value = this.digitalAlarmSys.ucPolite;
        // Example: ucPolite 15 equals Maximum 15, so the spinner shows MaximumText (the
        // alarm_continuous label) instead of the number 15.
        if (this.numericUpDownCancelDelay.Value == this.numericUpDownCancelDelay.Maximum)
        {
            this.numericUpDownCancelDelay.Text = this.numericUpDownCancelDelay.MaximumText;
        }

        //// 连续电平持续时间
        this.numericUpDownNoLevelTime.Value = this.digitalAlarmSys.ucHotMicTime;

        //// 发射抑制
        this.checkBoxTxSuppress.Checked = this.digitalAlarmSys.ucTXInterrupt == 1;

        // 根据模式更新控件可用状态
        this.ComboBoxMode_SelectedIndexChanged(this.comboBoxMode, null);
    }

    /// <summary>
    /// <br将界面数据保存到数字告警系统参数体。/>
    /// </summary>
    public void ApplyChanges()
    {
        // 获取系统原始设备名称
        string oldname = this.radioDataHelper.DecodeUnicodeName(this.digitalAlarmSys.ucnName);

        // An empty name, or one that DigitalAlarmNameExists reports (it is given this record's
        // ucId and the document), reverts the text box to the stored name before it is encoded.
        if (this.textBoxName.Text == string.Empty || this.channelAlarmHelper.DigitalAlarmNameExists(this.textBoxName.Text.Trim(), this.digitalAlarmSys.ucId, ((ConfigEditorForm)this.ParentForm).Document))
        {
            this.textBoxName.Text = oldname;
        }

        // The trimmed name is encoded with the size 33 passed to EncodeUnicodeName; the designer
        // limits the text box to 16 characters.
        this.digitalAlarmSys.ucnName = this.radioDataHelper.EncodeUnicodeName(this.textBoxName.Text.Trim(), 33);

        //// 模式
        // // 0:无 1:连续电平 2:热麦克 3:导频音
        this.digitalAlarmSys.ucType = (byte)this.comboBoxMode.SelectedIndex;

        //// 方式
        // // 0:音响告警 1:音响与显示区告警 2:发射抑制
        this.digitalAlarmSys.ucMode = (byte)this.comboBoxWay.SelectedIndex;

        //// 激励CWBB
        this.digitalAlarmSys.ucChId = ushort.Parse(this.comboBoxChannel.SelectedValue.ToString());

        //// 延时告警时间
        this.digitalAlarmSys.ucNoPolite = (byte)this.numericUpDownAlarmDelay.Value;

        //// 延时撤销时间
        this.digitalAlarmSys.ucPolite = (byte)this.numericUpDownCancelDelay.Value;

        //// 无电平时间
        // // 热麦克   : 持续电平时间
        // // 连续电平 : 连续无电平时间
        // // 导频音   : 与激励CWBB相同
        this.digitalAlarmSys.ucHotMicTime = (byte)this.numericUpDownNoLevelTime.Value;

        //// 发射抑制
        this.digitalAlarmSys.ucTXInterrupt = (byte)(this.checkBoxTxSuppress.Checked ? 1 : 0);

        // A ucId of byte.MaxValue (255) marks a record not yet in the document, so it gets a free
        // ID and is appended. Otherwise the entry with the same ucId is replaced; if no entry
        // matches, the list is left unchanged.
        if (this.digitalAlarmSys.ucId == (byte.MaxValue))
        {
            //// 数字告警系统ID
            this.digitalAlarmSys.ucId = this.channelAlarmHelper.FindFreeDigitalAlarmId(((ConfigEditorForm)this.ParentForm).Document);

            //// 数字告警系统列表
            ((ConfigEditorForm)this.ParentForm).Document.GetDigitalAlarmSystems().Add(this.digitalAlarmSys);
        }
        else
        {
            int i;
            for (i = 0; i < ((ConfigEditorForm)this.ParentForm).Document.GetDigitalAlarmSystems().Count; i++)
            {
                if (this.digitalAlarmSys.ucId == ((ConfigEditorForm)this.ParentForm).Document.GetDigitalAlarmSystems()[i].ucId)
                {
                    //// 数字告警系统列表[数字告警系统ID]
                    ((ConfigEditorForm)this.ParentForm).Document.GetDigitalAlarmSystems()[i] = this.digitalAlarmSys;
                    // The loop stops at the first match, so only one entry with a given ucId is
                    // replaced.
                    break;
                }
            }
        }

        ((ConfigEditorForm)this.ParentForm).SetNodeText(this.textBoxName.Text.Trim(), this.digitalAlarmSys.ucId, StringResolver.ResolveString(1506417989));
    }

    /// <summary>
    /// <br界面验证触发事件。/>
    /// </summary>
    /// <param name="pSender">参数。</param>
    /// <param name="pE">参数。</param>
    private void AlarmSettingsControl_Validated(object pSender, EventArgs pE)
    {
        // Validated fires when focus leaves the control after validation succeeds, so every edit
        // reaches the document at that point.
        this.ApplyChanges();
    }

    /// <summary>
    /// <br点击事件。/>
    /// </summary>
    /// <param name="pSender">参数。</param>
    /// <param name="pE">参数。</param>
    private void TableLayoutPanel_Click(object pSender, EventArgs pE)
    {
        // Selecting the panel moves focus off the text box. The name rule from ApplyChanges then
        // reverts an empty or duplicate name without saving any other field.
        this.tableLayoutPanel.Select();

        string oldname = this.radioDataHelper.DecodeUnicodeName(this.digitalAlarmSys.ucnName);
        if (this.textBoxName.Text == string.Empty || this.channelAlarmHelper.DigitalAlarmNameExists(this.textBoxName.Text.Trim(), this.digitalAlarmSys.ucId, ((ConfigEditorForm)this.ParentForm).Document))
        {
            this.textBoxName.Text = oldname;
        }
    }

    /// <summary>
    /// <br告警方式改变时切换时间控件是否可用。/>
    /// </summary>
    /// <param name="pSender">参数。</param>
    /// <param name="pE">参数。</param>
    private void ComboBoxWay_SelectedIndexChanged(object pSender, EventArgs pE)
    {
        // Way index 2 (alarm_tx_inhibit) enables the no-level time and disables the cancel delay.
        // Every other index, including -1, does the reverse.
        if (this.comboBoxWay.SelectedIndex == 2)
        {
            this.numericUpDownNoLevelTime.Enabled = true;
            this.numericUpDownCancelDelay.Enabled = false;
        }
        else
        {
            this.numericUpDownNoLevelTime.Enabled = false;
            this.numericUpDownCancelDelay.Enabled = true;
        }
    }

    /// <summary>
    /// <br告警类型改变激励CWBB控制是否可用。/>
    /// </summary>
    /// <param name="pSender">参数。</param>
    /// <param name="pE">参数。</param>
    private void ComboBoxMode_SelectedIndexChanged(object pSender, EventArgs pE)
    {
        //// 不带电平
        if (this.comboBoxMode.SelectedIndex == 0)
        {
            // Mode 0 (alarm_none) disables every field and clears the hidden suppress box, so
            // ApplyChanges then saves ucTXInterrupt as 0.
            this.comboBoxWay.Enabled = false;
            this.comboBoxChannel.Enabled = false;
            this.numericUpDownCancelDelay.Enabled = false;
            this.numericUpDownAlarmDelay.Enabled = false;
            this.numericUpDownNoLevelTime.Enabled = false;
            this.checkBoxTxSuppress.Checked = false;
            this.checkBoxTxSuppress.Enabled = false;
        }
        else
        {
            this.comboBoxWay.Enabled = true;

            // On a self-master device the channel combo stays locked, as set in LoadChannels.
            if (!this.isSelfMaster)
            {
                this.comboBoxChannel.Enabled = true;
            }

            this.numericUpDownCancelDelay.Enabled = true;
            this.numericUpDownAlarmDelay.Enabled = true;
            this.numericUpDownNoLevelTime.Enabled = true;
            this.checkBoxTxSuppress.Enabled = true;

            // Every field is enabled above; this call then disables one of the two time spinners
            // according to the way, so it must come last.
            this.ComboBoxWay_SelectedIndexChanged(this.comboBoxWay, null);
        }
    }

    /// <summary>
    /// <br文本改变事件。/>
    /// </summary>
    /// <param name="pSender">参数。</param>
    /// <param name="pE">参数。</param>
    private void TextBoxName_TextChanged(object pSender, EventArgs pE)
    {
    }

    private System.Windows.Forms.ComboBox comboBoxMode;
    private System.Windows.Forms.ComboBox comboBoxWay;
    private System.Windows.Forms.ComboBox comboBoxChannel;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDownNoLevelTime;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDownCancelDelay;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDownAlarmDelay;

    /// <summary>
        /// 必需的设计器变量。
        /// </summary>
     private System.ComponentModel.IContainer components;

    /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放非托管资源，则为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit Dispose call, not from a
        // finalizer, and only if the designer created it.
        if (disposing && (components != null))
        {
          components.Dispose();
        }

           base.Dispose(disposing);
    }
    #region 组件设计器生成的代码

    /// <summary>
        /// - 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labelTitle = new System.Windows.Forms.Label();
        this.labelMode = new System.Windows.Forms.Label();
        this.labelWay = new System.Windows.Forms.Label();
        this.labelChannel = new System.Windows.Forms.Label();
        this.labelAlarmDelay = new System.Windows.Forms.Label();
        this.labelCancelDelay = new System.Windows.Forms.Label();
        this.labelNoLevelTime = new System.Windows.Forms.Label();
        this.comboBoxMode = new System.Windows.Forms.ComboBox();
        this.comboBoxWay = new System.Windows.Forms.ComboBox();
        this.comboBoxChannel = new System.Windows.Forms.ComboBox();
        this.numericUpDownNoLevelTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDownCancelDelay = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDownAlarmDelay = new BFDX.Windows.Forms.ExNumericUpDown();
        this.labelName = new System.Windows.Forms.Label();
        this.textBoxName = new System.Windows.Forms.TextBox();
        this.checkBoxTxSuppress = new System.Windows.Forms.CheckBox();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoLevelTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCancelDelay)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmDelay)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanelAddDigitalAlarmSystemSet
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 6;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.tableLayoutPanel.Controls.Add(this.labelTitle, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.labelMode, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.labelWay, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.labelChannel, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.labelAlarmDelay, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.labelCancelDelay, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.labelNoLevelTime, 2, 8);
        this.tableLayoutPanel.Controls.Add(this.comboBoxMode, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.comboBoxWay, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.comboBoxChannel, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownNoLevelTime, 3, 8);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownCancelDelay, 3, 7);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownAlarmDelay, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.labelName, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.textBoxName, 3, 2);
        this.tableLayoutPanel.Controls.Add(this.checkBoxTxSuppress, 2, 9);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "AddDigitalAlarmSystemSetForm";
        this.tableLayoutPanel.RowCount = 12;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.Size = new System.Drawing.Size(486, 386);
        this.tableLayoutPanel.TabIndex = 1;
        this.tableLayoutPanel.Click += new System.EventHandler(this.TableLayoutPanel_Click);
        // 
        // labelAddDigitalAlarmSystemSet
        // 
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tableLayoutPanel.SetColumnSpan(this.labelTitle, 6);
        this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
        this.labelTitle.Location = new System.Drawing.Point(0, 0);
        this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labelTitle.Name = "AddDigitalAlarmSystemSetForm";
        this.labelTitle.Size = new System.Drawing.Size(486, 20);
        this.labelTitle.TabIndex = 58;
        this.labelTitle.Text = "告警系统";
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelModel
        // 
        this.labelMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelMode.AutoSize = true;
        this.labelMode.Location = new System.Drawing.Point(136, 74);
        this.labelMode.Name = "AddDigitalAlarmSystemSetForm";
        this.labelMode.Size = new System.Drawing.Size(65, 12);
        this.labelMode.TabIndex = 0;
        this.labelMode.Text = "监测方式：";
        // 
        // labelWay
        // 
        this.labelWay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelWay.AutoSize = true;
        this.labelWay.Location = new System.Drawing.Point(160, 100);
        this.labelWay.Name = "AddDigitalAlarmSystemSetForm";
        this.labelWay.Size = new System.Drawing.Size(41, 12);
        this.labelWay.TabIndex = 1;
        this.labelWay.Text = "告警：";
        // 
        // labelBroadcastExciteCWBB
        // 
        this.labelChannel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelChannel.AutoSize = true;
        this.labelChannel.Location = new System.Drawing.Point(136, 126);
        this.labelChannel.Name = "AddDigitalAlarmSystemSetForm";
        this.labelChannel.Size = new System.Drawing.Size(65, 12);
        this.labelChannel.TabIndex = 2;
        this.labelChannel.Text = "监测通道：";
        // 
        // labelAlarmDelayTime
        // 
        this.labelAlarmDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelAlarmDelay.AutoSize = true;
        this.labelAlarmDelay.Location = new System.Drawing.Point(100, 152);
        this.labelAlarmDelay.Name = "AddDigitalAlarmSystemSetForm";
        this.labelAlarmDelay.Size = new System.Drawing.Size(101, 12);
        this.labelAlarmDelay.TabIndex = 3;
        this.labelAlarmDelay.Text = "告警延时时间(s)：";
        // 
        // labelCancelDelayTime
        // 
        this.labelCancelDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelCancelDelay.AutoSize = true;
        this.labelCancelDelay.Location = new System.Drawing.Point(112, 179);
        this.labelCancelDelay.Name = "AddDigitalAlarmSystemSetForm";
        this.labelCancelDelay.Size = new System.Drawing.Size(89, 12);
        this.labelCancelDelay.TabIndex = 4;
        this.labelCancelDelay.Text = "撤销延时时间(s)：";
        // 
        // labelPersistExciteExistTime
        // 
        this.labelNoLevelTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelNoLevelTime.AutoSize = true;
        this.labelNoLevelTime.Location = new System.Drawing.Point(76, 206);
        this.labelNoLevelTime.Name = "AddDigitalAlarmSystemSetForm";
        this.labelNoLevelTime.Size = new System.Drawing.Size(125, 12);
        this.labelNoLevelTime.TabIndex = 5;
        this.labelNoLevelTime.Text = "持续无电平时间(s)：";
        // 
        // comboBoxModel
        // 
        this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxMode.DropDownWidth = 220;
        this.comboBoxMode.FormattingEnabled = true;
        this.comboBoxMode.Location = new System.Drawing.Point(209, 70);
        this.comboBoxMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxMode.Name = "AddDigitalAlarmSystemSetForm";
        this.comboBoxMode.Size = new System.Drawing.Size(200, 20);
        this.comboBoxMode.TabIndex = 0;
        this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxMode_SelectedIndexChanged);
        // 
        // comboBoxWay
        // 
        this.comboBoxWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxWay.DropDownWidth = 240;
        this.comboBoxWay.FormattingEnabled = true;
        this.comboBoxWay.Location = new System.Drawing.Point(209, 96);
        this.comboBoxWay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxWay.Name = "AddDigitalAlarmSystemSetForm";
        this.comboBoxWay.Size = new System.Drawing.Size(200, 20);
        this.comboBoxWay.TabIndex = 1;
        this.comboBoxWay.SelectedIndexChanged += new System.EventHandler(this.ComboBoxWay_SelectedIndexChanged);
        // 
        // comboBoxBroadcastExciteCWBB
        // 
        this.comboBoxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxChannel.FormattingEnabled = true;
        this.comboBoxChannel.Location = new System.Drawing.Point(209, 122);
        this.comboBoxChannel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBoxChannel.Name = "AddDigitalAlarmSystemSetForm";
        this.comboBoxChannel.Size = new System.Drawing.Size(200, 20);
        this.comboBoxChannel.TabIndex = 2;
        // 
        // numericUpDownAlarmDelayTime
        // 
        this.numericUpDownNoLevelTime.Arithmetic = true;
        this.numericUpDownNoLevelTime.Location = new System.Drawing.Point(209, 202);
        this.numericUpDownNoLevelTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDownNoLevelTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
        this.numericUpDownNoLevelTime.MaximumText = null;
        this.numericUpDownNoLevelTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.numericUpDownNoLevelTime.MinimumText = null;
        this.numericUpDownNoLevelTime.Name = "AddDigitalAlarmSystemSetForm";
        this.numericUpDownNoLevelTime.Size = new System.Drawing.Size(120, 21);
        this.numericUpDownNoLevelTime.TabIndex = 5;
        this.numericUpDownNoLevelTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // numericUpDownCancelDelayTime
        // 
        this.numericUpDownCancelDelay.Arithmetic = true;
        this.numericUpDownCancelDelay.Location = new System.Drawing.Point(209, 175);
        this.numericUpDownCancelDelay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDownCancelDelay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.numericUpDownCancelDelay.MaximumText = "持续";
        this.numericUpDownCancelDelay.MinimumText = null;
        this.numericUpDownCancelDelay.Name = "AddDigitalAlarmSystemSetForm";
        this.numericUpDownCancelDelay.Size = new System.Drawing.Size(120, 21);
        this.numericUpDownCancelDelay.TabIndex = 4;
        // 
        // domainUpDownAlarmDelayTime
        // 
        this.numericUpDownAlarmDelay.Arithmetic = true;
        this.numericUpDownAlarmDelay.Location = new System.Drawing.Point(209, 148);
        this.numericUpDownAlarmDelay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDownAlarmDelay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.numericUpDownAlarmDelay.MaximumText = null;
        this.numericUpDownAlarmDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.numericUpDownAlarmDelay.MinimumText = null;
        this.numericUpDownAlarmDelay.Name = "AddDigitalAlarmSystemSetForm";
        this.numericUpDownAlarmDelay.Size = new System.Drawing.Size(120, 21);
        this.numericUpDownAlarmDelay.TabIndex = 3;
        this.numericUpDownAlarmDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // labelName
        // 
        this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelName.AutoSize = true;
        this.labelName.Location = new System.Drawing.Point(136, 47);
        this.labelName.Name = "AddDigitalAlarmSystemSetForm";
        this.labelName.Size = new System.Drawing.Size(65, 12);
        this.labelName.TabIndex = 6;
        this.labelName.Text = "系统名称：";
        // 
        // textBoxName
        // 
        this.textBoxName.Location = new System.Drawing.Point(209, 43);
        this.textBoxName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxName.MaxLength = 16;
        this.textBoxName.Name = "AddDigitalAlarmSystemSetForm";
        this.textBoxName.Size = new System.Drawing.Size(200, 21);
        this.textBoxName.TabIndex = 7;
        this.textBoxName.TextChanged += new System.EventHandler(this.TextBoxName_TextChanged);
        // 
        // checkBoxTXSuppress
        // 
        this.checkBoxTxSuppress.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBoxTxSuppress.AutoSize = true;
        this.checkBoxTxSuppress.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBoxTxSuppress.Location = new System.Drawing.Point(129, 229);
        this.checkBoxTxSuppress.Name = "AddDigitalAlarmSystemSetForm";
        this.checkBoxTxSuppress.Size = new System.Drawing.Size(72, 16);
        this.checkBoxTxSuppress.TabIndex = 59;
        this.checkBoxTxSuppress.Text = "发送抑制：";
        this.checkBoxTxSuppress.UseVisualStyleBackColor = true;
        // 
        // AddDigitalAlarmSystemSetForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "AddDigitalAlarmSystemSetForm";
        this.Size = new System.Drawing.Size(486, 386);
        this.Load += new System.EventHandler(this.AlarmSettingsControl_Load);
        this.Validated += new System.EventHandler(this.AlarmSettingsControl_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoLevelTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCancelDelay)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmDelay)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.Label labelMode;
    private System.Windows.Forms.Label labelWay;
    private System.Windows.Forms.Label labelChannel;
    private System.Windows.Forms.Label labelAlarmDelay;
    private System.Windows.Forms.Label labelCancelDelay;
    private System.Windows.Forms.Label labelNoLevelTime;
    private System.Windows.Forms.Label labelName;
    private System.Windows.Forms.TextBox textBoxName;
    private System.Windows.Forms.CheckBox checkBoxTxSuppress;
}
