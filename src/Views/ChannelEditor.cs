using System;
using System.Windows.Forms;
using AppConfig.Model;

/// <summary>
/// 编辑模拟告警系统界面: the page of one analog alarm system (ANALOG_ALARM_SYS_T), the analog twin of
/// AlarmSettingsControl, over ChannelAlarmHelper's analog methods. Besides the twin's fields, an analog alarm
/// sends a message of its signalling (5-tone or DTMF) and has its own counts and times.
/// </summary>
public sealed class ChannelEditor : UserControl
{
    private ANALOG_ALARM_SYS_T analogAlarmSys;

    private RadioDataHelper radioDataHelper = new RadioDataHelper();

    private ChannelAlarmHelper channelAlarmHelper = new ChannelAlarmHelper();

    public ChannelEditor(ANALOG_ALARM_SYS_T analogAlarmSys)
    {
        this.analogAlarmSys = analogAlarmSys;
        InitializeComponent();
    }

    private RadioConfig Document
    {
        get { return ((ConfigEditorForm)ParentForm).Document; }
    }

    private void ChannelEditor_Load(object sender, EventArgs e)
    {
        titleLabel.Text = RadioDataHelper.ButtonLabels["aal_title"];
        nameLabel.Text = RadioDataHelper.ButtonLabels["alarm_name"];
        typeLabel.Text = RadioDataHelper.ButtonLabels["alarm_type"];
        modeLabel.Text = RadioDataHelper.ButtonLabels["alarm_mode"];
        channelLabel.Text = RadioDataHelper.ButtonLabels["alarm_channel"];
        impoliteLabel.Text = RadioDataHelper.ButtonLabels["alarm_impolite_count"];
        politeLabel.Text = RadioDataHelper.ButtonLabels["alarm_polite_count"];
        hotMicLabel.Text = RadioDataHelper.ButtonLabels["alarm_hot_mic_time"];
        politeBox.MaximumText = RadioDataHelper.ButtonLabels["alarm_continuous"];
        signalLabel.Text = RadioDataHelper.ButtonLabels["aal_signal"];
        messageLabel.Text = RadioDataHelper.ButtonLabels["aal_message"];
        alarmTimeLabel.Text = RadioDataHelper.ButtonLabels["aal_alarm_time"];
        alarmCountLabel.Text = RadioDataHelper.ButtonLabels["aal_alarm_count"];
        callCountLabel.Text = RadioDataHelper.ButtonLabels["aal_call_count"];
        rxTimeLabel.Text = RadioDataHelper.ButtonLabels["aal_rx_time"];
        localAlarmCheck.Text = RadioDataHelper.ButtonLabels["aal_local_alarm"];
        backgroundCheck.Text = RadioDataHelper.ButtonLabels["aal_background"];
        autoCallCheck.Text = RadioDataHelper.ButtonLabels["aal_auto_call"];

        //// 模式 0:无 1:连续电平 2:热麦克 3:导频音; 方式 0:音响告警 1:音响与显示区告警 2:发射抑制 (as AlarmSettingsControl)
        typeBox.Items.AddRange(new object[] { RadioDataHelper.ButtonLabels["alarm_none"], RadioDataHelper.ButtonLabels["alarm_continuous_level"], RadioDataHelper.ButtonLabels["alarm_hot_mic"], RadioDataHelper.ButtonLabels["alarm_pilot_tone"] });
        modeBox.Items.AddRange(new object[] { RadioDataHelper.ButtonLabels["alarm_audible"], RadioDataHelper.ButtonLabels["alarm_audible_display"], RadioDataHelper.ButtonLabels["alarm_tx_inhibit"] });
        //// 信令 0:两音 1:五音 2:DTMF, as tAnalog.ucSignalType of a channel
        signalBox.Items.AddRange(new object[] { RadioDataHelper.ButtonLabels["node_2tone"], RadioDataHelper.ButtonLabels["node_5tone"], RadioDataHelper.ButtonLabels["node_dtmf"] });

        LoadChannels();
        ShowAlarmSystem(analogAlarmSys);
    }

    /// <summary>Fills the channel list: the current channel and the analog channels of the zones.</summary>
    public void LoadChannels()
    {
        channelBox.DataSource = radioDataHelper.BuildChannelList(Document, false);
        radioDataHelper.FitDropDownWidth(channelBox);
    }

    /// <summary>Fills the message list of the signalling: 5-tone or DTMF messages; 2-tone has none.</summary>
    private void LoadMessages()
    {
        CallDefinitions.AreaMode mode = CallDefinitions.AreaMode.NONE;
        if (signalBox.SelectedIndex == 1)
            mode = CallDefinitions.AreaMode.FIVE_TONE;
        else if (signalBox.SelectedIndex == 2)
            mode = CallDefinitions.AreaMode.DTMF;
        messageBox.DataSource = channelAlarmHelper.BuildToneItems(mode, Document);
    }

    /// <summary>Takes the alarm system and shows it.</summary>
    public void ShowAlarmSystem(ANALOG_ALARM_SYS_T analogAlarmSys)
    {
        this.analogAlarmSys = analogAlarmSys;
        nameBox.Text = radioDataHelper.DecodeUnicodeName(analogAlarmSys.ucnName);
        typeBox.SelectedIndex = analogAlarmSys.ucType;
        modeBox.SelectedIndex = analogAlarmSys.ucMode;
        ViewRows.Select(channelBox, analogAlarmSys.ucChId);
        impoliteBox.Value = analogAlarmSys.ucUnPoliteSendCounts;
        politeBox.Value = analogAlarmSys.ucPoliteSendCounts;
        hotMicBox.Value = analogAlarmSys.ucHotMicTime;
        signalBox.SelectedIndex = analogAlarmSys.ucSignalType;
        LoadMessages();
        messageBox.SelectedValue = analogAlarmSys.ucMessageId.ToString();
        alarmTimeBox.Value = analogAlarmSys.ucAlarmTime;
        alarmCountBox.Value = analogAlarmSys.ucAlarmCounts;
        callCountBox.Value = analogAlarmSys.ucEmergencyCallCounts;
        rxTimeBox.Value = analogAlarmSys.ucKeepRxTime;
        localAlarmCheck.Checked = analogAlarmSys.ucLocalAlarm == 1;
        backgroundCheck.Checked = analogAlarmSys.ucBackGroundTip == 1;
        autoCallCheck.Checked = analogAlarmSys.ucAutoEmergencyCall == 1;
    }

    /// <summary>Writes the page into the alarm system and the alarm system into the document.</summary>
    public void ApplyChanges()
    {
        string oldname = radioDataHelper.DecodeUnicodeName(analogAlarmSys.ucnName);
        if (nameBox.Text == string.Empty || channelAlarmHelper.AnalogAlarmNameExists(nameBox.Text.Trim(), analogAlarmSys.ucId, Document))
            nameBox.Text = oldname;
        analogAlarmSys.ucnName = radioDataHelper.EncodeUnicodeName(nameBox.Text.Trim(), 33);
        analogAlarmSys.ucType = (byte)typeBox.SelectedIndex;
        analogAlarmSys.ucMode = (byte)modeBox.SelectedIndex;
        analogAlarmSys.ucChId = ushort.Parse(channelBox.SelectedValue.ToString());
        analogAlarmSys.ucUnPoliteSendCounts = (byte)impoliteBox.Value;
        analogAlarmSys.ucPoliteSendCounts = (byte)politeBox.Value;
        analogAlarmSys.ucHotMicTime = (byte)hotMicBox.Value;
        analogAlarmSys.ucSignalType = (byte)signalBox.SelectedIndex;
        analogAlarmSys.ucMessageId = messageBox.SelectedValue == null ? (byte)255 : byte.Parse(messageBox.SelectedValue.ToString());
        analogAlarmSys.ucAlarmTime = (byte)alarmTimeBox.Value;
        analogAlarmSys.ucAlarmCounts = (byte)alarmCountBox.Value;
        analogAlarmSys.ucEmergencyCallCounts = (byte)callCountBox.Value;
        analogAlarmSys.ucKeepRxTime = (byte)rxTimeBox.Value;
        analogAlarmSys.ucLocalAlarm = (byte)(localAlarmCheck.Checked ? 1 : 0);
        analogAlarmSys.ucBackGroundTip = (byte)(backgroundCheck.Checked ? 1 : 0);
        analogAlarmSys.ucAutoEmergencyCall = (byte)(autoCallCheck.Checked ? 1 : 0);

        for (int i = 0; i < Document.GetAnalogAlarmSystems().Count; i++)
        {
            if (Document.GetAnalogAlarmSystems()[i].ucId == analogAlarmSys.ucId)
            {
                Document.GetAnalogAlarmSystems()[i] = analogAlarmSys;
                break;
            }
        }
        ((ConfigEditorForm)ParentForm).SetNodeText(nameBox.Text.Trim(), analogAlarmSys.ucId, Name);
    }

    private void ChannelEditor_Validated(object sender, EventArgs e)
    {
        ApplyChanges();
    }

    private void SignalBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        LoadMessages();
    }

    private Label titleLabel;
    private Label nameLabel;
    private TextBox nameBox;
    private Label typeLabel;
    private ComboBox typeBox;
    private Label modeLabel;
    private ComboBox modeBox;
    private Label channelLabel;
    private ComboBox channelBox;
    private Label impoliteLabel;
    private BFDX.Windows.Forms.ExNumericUpDown impoliteBox;
    private Label politeLabel;
    private BFDX.Windows.Forms.ExNumericUpDown politeBox;
    private Label hotMicLabel;
    private BFDX.Windows.Forms.ExNumericUpDown hotMicBox;
    private Label signalLabel;
    private ComboBox signalBox;
    private Label messageLabel;
    private ComboBox messageBox;
    private Label alarmTimeLabel;
    private BFDX.Windows.Forms.ExNumericUpDown alarmTimeBox;
    private Label alarmCountLabel;
    private BFDX.Windows.Forms.ExNumericUpDown alarmCountBox;
    private Label callCountLabel;
    private BFDX.Windows.Forms.ExNumericUpDown callCountBox;
    private Label rxTimeLabel;
    private BFDX.Windows.Forms.ExNumericUpDown rxTimeBox;
    private CheckBox localAlarmCheck;
    private CheckBox backgroundCheck;
    private CheckBox autoCallCheck;

    private void InitializeComponent()
    {
        titleLabel = new Label();
        TableLayoutPanel table = ViewRows.NewTable(this, titleLabel);
        nameBox = new TextBox();
        nameBox.MaxLength = 16;
        nameLabel = ViewRows.Row(table, nameBox);
        typeBox = new ComboBox();
        typeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        typeLabel = ViewRows.Row(table, typeBox);
        modeBox = new ComboBox();
        modeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        modeLabel = ViewRows.Row(table, modeBox);
        channelBox = ViewRows.List();
        channelLabel = ViewRows.Row(table, channelBox);
        impoliteBox = ViewRows.Number(0, 15);
        impoliteLabel = ViewRows.Row(table, impoliteBox);
        politeBox = ViewRows.Number(0, 15);
        politeLabel = ViewRows.Row(table, politeBox);
        hotMicBox = ViewRows.Number(10, 120);
        hotMicLabel = ViewRows.Row(table, hotMicBox);
        signalBox = new ComboBox();
        signalBox.DropDownStyle = ComboBoxStyle.DropDownList;
        signalBox.SelectionChangeCommitted += new EventHandler(SignalBox_SelectionChangeCommitted);
        signalLabel = ViewRows.Row(table, signalBox);
        messageBox = ViewRows.List();
        messageLabel = ViewRows.Row(table, messageBox);
        alarmTimeBox = ViewRows.Number(0, 255);
        alarmTimeLabel = ViewRows.Row(table, alarmTimeBox);
        alarmCountBox = ViewRows.Number(0, 255);
        alarmCountLabel = ViewRows.Row(table, alarmCountBox);
        callCountBox = ViewRows.Number(0, 255);
        callCountLabel = ViewRows.Row(table, callCountBox);
        rxTimeBox = ViewRows.Number(0, 255);
        rxTimeLabel = ViewRows.Row(table, rxTimeBox);
        localAlarmCheck = new CheckBox();
        ViewRows.Row(table, localAlarmCheck);
        backgroundCheck = new CheckBox();
        ViewRows.Row(table, backgroundCheck);
        autoCallCheck = new CheckBox();
        ViewRows.Row(table, autoCallCheck);
        Load += new EventHandler(ChannelEditor_Load);
        Validated += new EventHandler(ChannelEditor_Validated);
    }
}
