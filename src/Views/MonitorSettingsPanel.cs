using System;
using System.Windows.Forms;
using AppConfig.Model;

/// <summary>
/// 遥控设置界面: the page of ConfigEditorForm's tree_monitor node. It shows what the radio lets other radios do to
/// it: stun it, kill it, monitor it and for how long (GENERAL_PARA_T ucAllowBeSmoonned, ucAllowBeKilled,
/// ucAllowBeMonitored, ucBeMonitoredTime: the general fields that DeviceSettingsPanel does not edit). Their
/// counterparts, the menu items with which this radio does it to others, are on SettingsPanel.
/// </summary>
public sealed class MonitorSettingsPanel : UserControl
{
    public MonitorSettingsPanel()
    {
        InitializeComponent();
    }

    private void MonitorSettingsPanel_Load(object sender, EventArgs e)
    {
        titleLabel.Text = RadioDataHelper.ButtonLabels["mon_title"];
        stunCheck.Text = RadioDataHelper.ButtonLabels["mon_allow_stun"];
        killCheck.Text = RadioDataHelper.ButtonLabels["mon_allow_kill"];
        monitorCheck.Text = RadioDataHelper.ButtonLabels["mon_allow_monitor"];
        monitorTimeLabel.Text = RadioDataHelper.ButtonLabels["mon_monitor_time"];
        LoadSettings();
    }

    public void LoadSettings()
    {
        GENERAL_PARA_T para = ((ConfigEditorForm)ParentForm).Document.GetGeneralPara();
        stunCheck.Checked = para.ucAllowBeSmoonned == 1;
        killCheck.Checked = para.ucAllowBeKilled == 1;
        monitorCheck.Checked = para.ucAllowBeMonitored == 1;
        monitorTimeBox.Value = para.ucBeMonitoredTime;
    }

    private void SaveSettings()
    {
        GENERAL_PARA_T para = ((ConfigEditorForm)ParentForm).Document.GetGeneralPara();
        para.ucAllowBeSmoonned = (byte)(stunCheck.Checked ? 1 : 0);
        para.ucAllowBeKilled = (byte)(killCheck.Checked ? 1 : 0);
        para.ucAllowBeMonitored = (byte)(monitorCheck.Checked ? 1 : 0);
        para.ucBeMonitoredTime = (byte)monitorTimeBox.Value;
        ((ConfigEditorForm)ParentForm).Document.SetGeneralPara(para);
    }

    private void MonitorSettingsPanel_Validated(object sender, EventArgs e)
    {
        SaveSettings();
    }

    private Label titleLabel;
    private CheckBox stunCheck;
    private CheckBox killCheck;
    private CheckBox monitorCheck;
    private Label monitorTimeLabel;
    private BFDX.Windows.Forms.ExNumericUpDown monitorTimeBox;

    private void InitializeComponent()
    {
        titleLabel = new Label();
        TableLayoutPanel table = ViewRows.NewTable(this, titleLabel);
        stunCheck = new CheckBox();
        ViewRows.Row(table, stunCheck);
        killCheck = new CheckBox();
        ViewRows.Row(table, killCheck);
        monitorCheck = new CheckBox();
        ViewRows.Row(table, monitorCheck);
        monitorTimeBox = ViewRows.Number(0, 255);
        monitorTimeLabel = ViewRows.Row(table, monitorTimeBox);
        Load += new EventHandler(MonitorSettingsPanel_Load);
        Validated += new EventHandler(MonitorSettingsPanel_Validated);
    }
}
