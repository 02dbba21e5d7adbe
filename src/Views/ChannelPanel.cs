using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;

/// <summary>
/// 信道参数界面: the page of one channel (CHANNEL_PARA_T). ConfigEditorForm opens it under four names, one per
/// channel type: DeviceInfoPanel (type 0, digital), RxGroupPanel (type 1, analog), ContactPanel (type 2, mixed,
/// digital first) and ScanListPanel (type 3, mixed, analog first). A digital channel shows its tDigital part, an
/// analog one its tAnalog part, a mixed one both.
/// </summary>
public class ChannelPanel : UserControl
{
    private static readonly string[] TitleKeys = { "node_ch_digital", "node_ch_analog", "node_ch_mixed_d", "node_ch_mixed_a" };

    private CHANNEL_PARA_T channel;

    /// <summary>Set once the document's tree has handed the page a channel; the pages that ConfigEditorForm makes ahead hold a
    /// placeholder until then, which they must not save.</summary>
    private bool showsChannel;

    private RadioDataHelper helper = new RadioDataHelper();

    private ConfigListBuilder listBuilder = new ConfigListBuilder();

    public ChannelPanel(CHANNEL_PARA_T channel)
    {
        this.channel = channel;
        InitializeComponent();
    }

    private RadioConfig Document
    {
        get { return ((ConfigEditorForm)ParentForm).Document; }
    }

    private void ChannelPanel_Load(object sender, EventArgs e)
    {
        ApplyTexts();
        RefreshLists(channel);
        ShowValues();
    }

    private void ApplyTexts()
    {
        nameLabel.Text = RadioDataHelper.ButtonLabels["ch_name"];
        rxFreqLabel.Text = RadioDataHelper.ButtonLabels["ch_rx_freq"];
        txFreqLabel.Text = RadioDataHelper.ButtonLabels["ch_tx_freq"];
        powerLabel.Text = RadioDataHelper.ButtonLabels["menu_tx_power"];
        totLabel.Text = RadioDataHelper.ButtonLabels["ch_tot"];
        scanLabel.Text = RadioDataHelper.ButtonLabels["ch_scan"];
        alarmLabel.Text = RadioDataHelper.ButtonLabels["ch_alarm"];
        rxToneLabel.Text = RadioDataHelper.ButtonLabels["ch_rx_tone"];
        txToneLabel.Text = RadioDataHelper.ButtonLabels["ch_tx_tone"];
        colorCodeLabel.Text = RadioDataHelper.ButtonLabels["ch_color_code"];
        rxGroupLabel.Text = RadioDataHelper.ButtonLabels["ch_rx_group"];
        contactLabel.Text = RadioDataHelper.ButtonLabels["ch_contact"];
        slotLabel.Text = RadioDataHelper.ButtonLabels["ch_time_slot"];

        //// 功率: Low, Medium, High (the list's first item, None, is no power)
        IList<ListItem> powers = listBuilder.GetBaseItems();
        powers.RemoveAt(0);
        powerBox.DataSource = powers;

        slotBox.Items.Clear();
        slotBox.Items.AddRange(new object[] { RadioDataHelper.ButtonLabels["ch_slot_1"], RadioDataHelper.ButtonLabels["ch_slot_2"] });

        //// 亚音: None, the CTCSS tones, the DCS codes (normal, then inverted)
        foreach (ComboBox box in new ComboBox[] { rxToneBox, txToneBox })
        {
            box.Items.Clear();
            box.Items.Add(RadioDataHelper.ButtonLabels["os_none_opt"]);
            foreach (ListItem item in listBuilder.GetScaleItems())
                box.Items.Add(item.Value);
            foreach (ListItem item in listBuilder.GetCodeItems())
                box.Items.Add("D" + item.Value + "N");
            foreach (ListItem item in listBuilder.GetExtendedCodeItems())
                box.Items.Add("D" + item.Value + "I");
        }
    }

    /// <summary>
    /// Takes the channel, fills the lists that come from the document (scan and roam lists, alarm systems,
    /// RX groups, contacts) and shows the parts of the channel's type.
    /// </summary>
    public void RefreshLists(CHANNEL_PARA_T channel)
    {
        this.channel = channel;
        bool analog = channel.ucChannelType != 0;
        bool digital = channel.ucChannelType != 1;
        titleLabel.Text = RadioDataHelper.ButtonLabels[TitleKeys[channel.ucChannelType]];

        //// 扫描列表 (a digital channel may name a roam list instead)
        scanBox.DataSource = listBuilder.GetEntries(Document, channel.ucChannelType);
        //// 告警系统: analog systems for the analog-first types 1 and 3, digital ones for 0 and 2
        alarmBox.DataSource = listBuilder.GetAlarmItems((byte)(channel.ucChannelType == 1 || channel.ucChannelType == 3 ? 1 : 0), Document);
        rxGroupBox.DataSource = listBuilder.GetRxGroupItems(Document);
        contactBox.DataSource = listBuilder.GetContactItems(Document);

        foreach (Control control in new Control[] { rxToneLabel, rxToneBox, txToneLabel, txToneBox })
            control.Visible = analog;
        foreach (Control control in new Control[] { colorCodeLabel, colorCodeBox, rxGroupLabel, rxGroupBox, contactLabel, contactBox, slotLabel, slotBox })
            control.Visible = digital;
    }

    /// <summary>Takes the channel that the document's tree hands the page and, when showValues is set, shows its values.</summary>
    public void ShowChannel(CHANNEL_PARA_T channel, bool showValues)
    {
        this.channel = channel;
        showsChannel = true;
        if (showValues)
            ShowValues();
    }

    private void ShowValues()
    {
        nameBox.Text = helper.DecodeUnicodeName(channel.ucnName);
        rxFreqBox.Text = FormatMHz(channel.uiRxFreq);
        txFreqBox.Text = FormatMHz(channel.uiTxFreq);
        ViewRows.Select(powerBox, channel.ucTxPower);
        totBox.Value = channel.ucTOT;
        ViewRows.Select(alarmBox, channel.ucAlarmId);

        bool isScan = new RoamParam().toModel(channel.tDigital.RoamParam).ucIsScan || channel.ucChannelType != 0;
        scanBox.SelectedIndex = 0;
        foreach (ScanEntry entry in (IList<ScanEntry>)scanBox.DataSource)
        {
            if (entry.Key == channel.ucScanId.ToString() && entry.Scan == isScan)
                scanBox.SelectedItem = entry;
        }

        rxToneBox.Text = ToneText(channel.tAnalog.ucDecodeType, channel.tAnalog.usDecodeCtcss, channel.tAnalog.usDecodeDcs);
        txToneBox.Text = ToneText(channel.tAnalog.ucCodeType, channel.tAnalog.usCodeCtcss, channel.tAnalog.usCodeDcs);

        colorCodeBox.Value = channel.tDigital.ucColorCode;
        ViewRows.Select(rxGroupBox, channel.tDigital.ucRxGoupId);
        ViewRows.Select(contactBox, channel.tDigital.ucDefCallIdIndex);
        slotBox.SelectedIndex = channel.tDigital.ucRptTime;
    }

    /// <summary>Writes the page into the channel and the channel into the document.</summary>
    public void ApplyChanges()
    {
        if (!showsChannel)
            return;
        string oldName = helper.DecodeUnicodeName(channel.ucnName);
        if (nameBox.Text.Trim() == string.Empty || listBuilder.HasDuplicateName(nameBox.Text.Trim(), channel.ucChId, Document))
            nameBox.Text = oldName;
        channel.ucnName = helper.EncodeUnicodeName(nameBox.Text.Trim(), 33);

        channel.uiRxFreq = ReadFrequency(rxFreqBox, channel.uiRxFreq);
        channel.uiTxFreq = ReadFrequency(txFreqBox, channel.uiTxFreq);
        channel.ucTxPower = byte.Parse(powerBox.SelectedValue.ToString());
        channel.ucTOT = (byte)totBox.Value;
        channel.ucAlarmId = byte.Parse(alarmBox.SelectedValue.ToString());

        ScanEntry scan = (ScanEntry)scanBox.SelectedItem;
        channel.ucScanId = byte.Parse(scan.Key);
        if (channel.ucChannelType == 0)
        {
            RoamParam roam = new RoamParam().toModel(channel.tDigital.RoamParam);
            roam.ucIsScan = scan.Scan;
            channel.tDigital.RoamParam = roam.toByte();
        }

        if (channel.ucChannelType != 0)
        {
            ReadTone(rxToneBox, ref channel.tAnalog.ucDecodeType, ref channel.tAnalog.usDecodeCtcss, ref channel.tAnalog.usDecodeDcs);
            ReadTone(txToneBox, ref channel.tAnalog.ucCodeType, ref channel.tAnalog.usCodeCtcss, ref channel.tAnalog.usCodeDcs);
        }

        if (channel.ucChannelType != 1)
        {
            channel.tDigital.ucColorCode = (byte)colorCodeBox.Value;
            channel.tDigital.ucRxGoupId = byte.Parse(rxGroupBox.SelectedValue.ToString());
            channel.tDigital.ucDefCallIdIndex = byte.Parse(contactBox.SelectedValue.ToString());
            channel.tDigital.ucRptTime = (byte)slotBox.SelectedIndex;
        }

        listBuilder.SaveChannel(channel, Document);
        ((ConfigEditorForm)ParentForm).SetNodeText(nameBox.Text.Trim(), channel.ucChId, Name);
    }

    private void ChannelPanel_Validated(object sender, EventArgs e)
    {
        ApplyChanges();
    }

    private static string FormatMHz(uint hz)
    {
        return (hz / 1000000.0).ToString("0.00000");
    }

    /// <summary>The frequency typed in MHz, in Hz; one that is no number or out of the document's band gives the old one back.</summary>
    private uint ReadFrequency(TextBox box, uint oldHz)
    {
        double mhz;
        DEVICE_INFO_T band = Document.GetDeviceInfo();
        if (!double.TryParse(box.Text.Trim(), out mhz) || mhz < band.usStartSupportFreq || mhz > band.usEndSupportFreq)
        {
            box.Text = FormatMHz(oldHz);
            return oldHz;
        }
        return (uint)Math.Round(mhz * 1000000);
    }

    /// <summary>
    /// A tone as the page shows it. Type 0 is none, 1 a CTCSS tone (0.1 Hz), 2 a DCS code: octal digits held as hex
    /// digits, with 0x8000 set, and 0x4000 for an inverted code (ConfigListBuilder.GetCodeItems / GetExtendedCodeItems).
    /// </summary>
    private static string ToneText(byte type, ushort ctcss, ushort dcs)
    {
        if (type == 1)
            return (ctcss / 10.0).ToString("0.0");
        if (type == 2)
            return "D" + (dcs & 0x0FFF).ToString("X3") + ((dcs & 0x4000) != 0 ? "I" : "N");
        return RadioDataHelper.ButtonLabels["os_none_opt"];
    }

    /// <summary>Reads a tone typed or picked as ToneText shows it; what CodeFormatter cannot read leaves the old tone.</summary>
    private static void ReadTone(ComboBox box, ref byte type, ref ushort ctcss, ref ushort dcs)
    {
        if (box.Text == RadioDataHelper.ButtonLabels["os_none_opt"])
        {
            type = 0;
            return;
        }
        string code = CodeFormatter.NormalizeToneCode(box.Text.Trim());
        if (code.StartsWith("D"))
        {
            type = 2;
            dcs = (ushort)(Convert.ToInt32(code.Substring(1, 3), 16) | (code.EndsWith("I") ? 0xC000 : 0x8000));
        }
        else if (!code.StartsWith("0"))
        {
            //// "036xx" is CodeFormatter's answer to a code it cannot read; a tone is 60.0 to 260.0
            type = 1;
            ctcss = (ushort)Math.Round(double.Parse(code) * 10);
        }
        box.Text = ToneText(type, ctcss, dcs);
    }

    private Label titleLabel;
    private Label nameLabel;
    private TextBox nameBox;
    private Label rxFreqLabel;
    private TextBox rxFreqBox;
    private Label txFreqLabel;
    private TextBox txFreqBox;
    private Label powerLabel;
    private ComboBox powerBox;
    private Label totLabel;
    private BFDX.Windows.Forms.ExNumericUpDown totBox;
    private Label scanLabel;
    private ComboBox scanBox;
    private Label alarmLabel;
    private ComboBox alarmBox;
    private Label rxToneLabel;
    private ComboBox rxToneBox;
    private Label txToneLabel;
    private ComboBox txToneBox;
    private Label colorCodeLabel;
    private BFDX.Windows.Forms.ExNumericUpDown colorCodeBox;
    private Label rxGroupLabel;
    private ComboBox rxGroupBox;
    private Label contactLabel;
    private ComboBox contactBox;
    private Label slotLabel;
    private ComboBox slotBox;

    private void InitializeComponent()
    {
        titleLabel = new Label();
        TableLayoutPanel table = ViewRows.NewTable(this, titleLabel);
        nameBox = new TextBox();
        nameBox.MaxLength = 16;
        nameLabel = ViewRows.Row(table, nameBox);
        rxFreqBox = new TextBox();
        rxFreqLabel = ViewRows.Row(table, rxFreqBox);
        txFreqBox = new TextBox();
        txFreqLabel = ViewRows.Row(table, txFreqBox);
        powerBox = ViewRows.List();
        powerLabel = ViewRows.Row(table, powerBox);
        totBox = ViewRows.Number(0, 255);
        totLabel = ViewRows.Row(table, totBox);
        scanBox = ViewRows.List();
        scanLabel = ViewRows.Row(table, scanBox);
        alarmBox = ViewRows.List();
        alarmLabel = ViewRows.Row(table, alarmBox);
        rxToneBox = new ComboBox();
        rxToneLabel = ViewRows.Row(table, rxToneBox);
        txToneBox = new ComboBox();
        txToneLabel = ViewRows.Row(table, txToneBox);
        colorCodeBox = ViewRows.Number(0, 15);
        colorCodeLabel = ViewRows.Row(table, colorCodeBox);
        rxGroupBox = ViewRows.List();
        rxGroupLabel = ViewRows.Row(table, rxGroupBox);
        contactBox = ViewRows.List();
        contactLabel = ViewRows.Row(table, contactBox);
        slotBox = new ComboBox();
        slotBox.DropDownStyle = ComboBoxStyle.DropDownList;
        slotLabel = ViewRows.Row(table, slotBox);
        Load += new EventHandler(ChannelPanel_Load);
        Validated += new EventHandler(ChannelPanel_Validated);
    }
}
