using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;

/// <summary>
/// 扫描列表界面: the page of one scan list (SCAN_T), over ScanChannelManager. Its members are picked from the
/// channels of the zones with two lists, as RoamEditPanel picks a roam list's channels.
/// </summary>
public sealed class ScanSettingsControl : UserControl
{
    private SCAN_T scan;

    private Model model;

    private RadioDataHelper helper = new RadioDataHelper();

    private ScanChannelManager scanManager = new ScanChannelManager();

    public ScanSettingsControl(SCAN_T scan)
    {
        this.scan = scan;
        InitializeComponent();
    }

    private RadioConfig Document
    {
        get { return ((ConfigEditorForm)ParentForm).Document; }
    }

    private void ScanSettingsControl_Load(object sender, EventArgs e)
    {
        model = helper.FindModel(helper.DecodeAsciiName(Document.GetDeviceInfo().ucDeviceInfo));
        titleLabel.Text = RadioDataHelper.ButtonLabels["scan_title"];
        nameLabel.Text = RadioDataHelper.ButtonLabels["scan_name"];
        availableLabel.Text = RadioDataHelper.ButtonLabels["roam_available_channels"];
        memberLabel.Text = RadioDataHelper.ButtonLabels["roam_member_channels"];
        addButton.Text = RadioDataHelper.ButtonLabels["rxg_add"];
        removeButton.Text = RadioDataHelper.ButtonLabels["rxg_remove"];
        priority1Label.Text = RadioDataHelper.ButtonLabels["scan_priority_1"];
        priority2Label.Text = RadioDataHelper.ButtonLabels["scan_priority_2"];
        txLabel.Text = RadioDataHelper.ButtonLabels["scan_tx_channel"];
        sampleLabel.Text = RadioDataHelper.ButtonLabels["scan_sample_time"];
        waitLabel.Text = RadioDataHelper.ButtonLabels["scan_wait_time"];
        ShowScan(scan);
        LoadScan(scan);
    }

    /// <summary>Takes the scan list and fills the channel lists: available channels, members, priority and TX channels.</summary>
    public void ShowScan(SCAN_T scan)
    {
        this.scan = scan;
        IList<CHANNEL_PARA_T> channels = helper.GetUsedChannels(Document);
        availableBox.DataSource = scanManager.BuildUnusedChannelItems(this.scan, channels, Document);
        memberBox.DataSource = scanManager.BuildChannelItems(this.scan, CallDefinitions.ChannelKind.SCAN, channels, 255, Document);
        priority1Box.DataSource = scanManager.BuildChannelItems(this.scan, CallDefinitions.ChannelKind.FIVE_TONE, channels, 255, Document);
        priority2Box.DataSource = scanManager.BuildChannelItems(this.scan, CallDefinitions.ChannelKind.TWO_TONE, channels, this.scan.ucFirstPriChId, Document);
        txBox.DataSource = scanManager.BuildChannelItems(this.scan, CallDefinitions.ChannelKind.CALL, channels, 255, Document);
        ViewRows.Select(priority1Box, this.scan.ucFirstPriChId);
        ViewRows.Select(priority2Box, this.scan.ucSecondPriChId);
        ViewRows.Select(txBox, this.scan.ucTxChId);
    }

    /// <summary>Takes the scan list and shows its name and times.</summary>
    public void LoadScan(SCAN_T scan)
    {
        this.scan = scan;
        nameBox.Text = helper.DecodeUnicodeName(this.scan.ucnName);
        sampleBox.Value = this.scan.ucPriSampTime;
        waitBox.Value = this.scan.ucPriWaitTime;
    }

    private void ReadChannels()
    {
        scan.ucFirstPriChId = ushort.Parse(priority1Box.SelectedValue.ToString());
        scan.ucSecondPriChId = ushort.Parse(priority2Box.SelectedValue.ToString());
        scan.ucTxChId = ushort.Parse(txBox.SelectedValue.ToString());
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        ListItem item = availableBox.SelectedItem as ListItem;
        if (item == null)
            return;
        if (memberBox.Items.Count >= 16)
        {
            BFDX_MessageBox.ErrorMessage(ParentForm, RadioDataHelper.ButtonLabels["rxg_tip_list_full"]);
            return;
        }
        for (int i = 0; i < scan.ucnChId.Length; i++)
        {
            if (scan.ucnChId[i] == 255)
            {
                scan.ucnChId[i] = ushort.Parse(item.Key);
                break;
            }
        }
        ReadChannels();
        ShowScan(scan);
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
        //// 254 is the selected channel, always a member
        ListItem item = memberBox.SelectedItem as ListItem;
        if (item == null || item.Key == "254")
            return;
        for (int i = 0; i < scan.ucnChId.Length; i++)
        {
            if (scan.ucnChId[i] == ushort.Parse(item.Key))
            {
                scan.ucnChId[i] = 255;
                scan.ucnChId = helper.CompactUshorts(scan.ucnChId, model.ModelCode);
                break;
            }
        }
        ReadChannels();
        ShowScan(scan);
    }

    /// <summary>Writes the page into the scan list and the scan list into the document.</summary>
    public void ApplyChanges()
    {
        string oldName = helper.DecodeUnicodeName(scan.ucnName);
        if (nameBox.Text.Trim() == string.Empty || scanManager.IsScanNameTaken(nameBox.Text.Trim(), scan.ucId, Document))
            nameBox.Text = oldName;
        scan.ucnName = helper.EncodeUnicodeName(nameBox.Text.Trim(), 33);
        ReadChannels();
        scan.ucPriSampTime = (byte)sampleBox.Value;
        scan.ucPriWaitTime = (byte)waitBox.Value;
        scan.ucMemberNum = (byte)helper.CountValidEntries(scan.ucnChId, model.ModelCode);

        for (int i = 0; i < Document.GetScanList().Count; i++)
        {
            if (Document.GetScanList()[i].ucId == scan.ucId)
            {
                Document.GetScanList()[i] = scan;
                break;
            }
        }
        ((ConfigEditorForm)ParentForm).SetNodeText(nameBox.Text.Trim(), scan.ucId, Name);
    }

    private void ScanSettingsControl_Validated(object sender, EventArgs e)
    {
        ApplyChanges();
    }

    private Label titleLabel;
    private Label nameLabel;
    private TextBox nameBox;
    private Label availableLabel;
    private ListBox availableBox;
    private Button addButton;
    private Label memberLabel;
    private ListBox memberBox;
    private Button removeButton;
    private Label priority1Label;
    private ComboBox priority1Box;
    private Label priority2Label;
    private ComboBox priority2Box;
    private Label txLabel;
    private ComboBox txBox;
    private Label sampleLabel;
    private BFDX.Windows.Forms.ExNumericUpDown sampleBox;
    private Label waitLabel;
    private BFDX.Windows.Forms.ExNumericUpDown waitBox;

    private void InitializeComponent()
    {
        titleLabel = new Label();
        TableLayoutPanel table = ViewRows.NewTable(this, titleLabel);
        nameBox = new TextBox();
        nameBox.MaxLength = 16;
        nameLabel = ViewRows.Row(table, nameBox);
        availableBox = new ListBox();
        availableBox.DisplayMember = "Value";
        availableBox.ValueMember = "Key";
        availableBox.Height = 120;
        availableLabel = ViewRows.Row(table, availableBox);
        addButton = new Button();
        addButton.Click += new EventHandler(AddButton_Click);
        ViewRows.Row(table, addButton);
        memberBox = new ListBox();
        memberBox.DisplayMember = "Value";
        memberBox.ValueMember = "Key";
        memberBox.Height = 120;
        memberLabel = ViewRows.Row(table, memberBox);
        removeButton = new Button();
        removeButton.Click += new EventHandler(RemoveButton_Click);
        ViewRows.Row(table, removeButton);
        priority1Box = ViewRows.List();
        priority1Label = ViewRows.Row(table, priority1Box);
        priority2Box = ViewRows.List();
        priority2Label = ViewRows.Row(table, priority2Box);
        txBox = ViewRows.List();
        txLabel = ViewRows.Row(table, txBox);
        sampleBox = ViewRows.Number(0, 255);
        sampleLabel = ViewRows.Row(table, sampleBox);
        waitBox = ViewRows.Number(0, 255);
        waitLabel = ViewRows.Row(table, waitBox);
        Load += new EventHandler(ScanSettingsControl_Load);
        Validated += new EventHandler(ScanSettingsControl_Validated);
    }
}
