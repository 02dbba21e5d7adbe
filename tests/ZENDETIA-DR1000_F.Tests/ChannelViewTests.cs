using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppConfig.Model;
using Xunit;

/// <summary>The channel, scan, analog-alarm and remote-control pages, opened through ConfigEditorForm's own tree.</summary>
public class ChannelViewTests
{
    /// <summary>Opens a new default document (band 400–470 MHz) in ConfigEditorForm and runs the body on it.</summary>
    private static void WithEditor(Action<ConfigEditorForm> body)
    {
        Ui.Run(() =>
        {
            ConfigEditorForm cef = Ui.OpenEditor();
            try
            {
                body(cef);
            }
            finally
            {
                cef.Dispose();
            }
        });
    }

    /// <summary>Selects the tree node of that key (and id), as a click does, and returns the page it shows.</summary>
    private static Control Open(ConfigEditorForm cef, int key, int id = -1)
    {
        TreeView tree = Ui.Field<TreeView>(cef, "treeView");
        TreeNode node = tree.Nodes.Find(StringResolver.ResolveString(key), true).First(n => id < 0 || n.Tag.ToString() == id.ToString());
        tree.SelectedNode = node;
        Control page = cef.FindPanelForNode(node);
        Assert.True(page.Visible);
        return page;
    }

    /// <summary>A control of a page, declared on the page's class or its base.</summary>
    private static T Part<T>(Control page, string name)
    {
        for (Type type = page.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null)
                return (T)field.GetValue(page);
        }
        throw new MissingFieldException(name);
    }

    private static CHANNEL_PARA_T Channel(ConfigEditorForm cef, ushort id)
    {
        return cef.Document.GetChannelParameters().First(c => c.ucChId == id);
    }

    [Fact]
    public void DigitalChannelPageSavesItsFrequencyWithinTheBandOnly()
    {
        WithEditor(cef =>
        {
            ChannelPanel page = (ChannelPanel)Open(cef, 1506417186, 0);
            Assert.IsType<DeviceInfoPanel>(page);
            Assert.Equal(new RadioDataHelper().DecodeUnicodeName(Channel(cef, 0).ucnName), Part<TextBox>(page, "nameBox").Text);
            Assert.False(Part<ComboBox>(page, "rxToneBox").Visible);

            Part<TextBox>(page, "rxFreqBox").Text = "433.125";
            Part<TextBox>(page, "txFreqBox").Text = "471";
            page.ApplyChanges();
            Assert.Equal(433125000u, Channel(cef, 0).uiRxFreq);
            Assert.Equal(400000000u, Channel(cef, 0).uiTxFreq);
            Assert.Equal((400.0).ToString("0.00000"), Part<TextBox>(page, "txFreqBox").Text);
        });
    }

    [Fact]
    public void AnalogChannelPageReadsTonesThroughCodeFormatter()
    {
        WithEditor(cef =>
        {
            ChannelPanel page = (ChannelPanel)Open(cef, 1506418991, 1);
            Assert.IsType<RxGroupPanel>(page);
            Assert.Equal((67.0).ToString("0.0"), Part<ComboBox>(page, "rxToneBox").Text);
            Assert.False(Part<ComboBox>(page, "contactBox").Visible);

            Part<ComboBox>(page, "txToneBox").Text = "d23i";
            Part<ComboBox>(page, "rxToneBox").Text = "D089N";
            page.ApplyChanges();
            ANALOG_CH_T analog = Channel(cef, 1).tAnalog;
            Assert.Equal(2, analog.ucCodeType);
            Assert.Equal(0xC023, analog.usCodeDcs);
            Assert.Equal("D023I", Part<ComboBox>(page, "txToneBox").Text);
            //// 8 is no octal digit: the old tone stays
            Assert.Equal(1, analog.ucDecodeType);
            Assert.Equal(670, analog.usDecodeCtcss);
        });
    }

    [Fact]
    public void MixedDigitalChannelPageSavesBothParts()
    {
        WithEditor(cef =>
        {
            ChannelPanel page = (ChannelPanel)Open(cef, 1506417359, 2);
            Assert.IsType<ContactPanel>(page);
            Part<BFDX.Windows.Forms.ExNumericUpDown>(page, "colorCodeBox").Value = 7;
            Part<ComboBox>(page, "txToneBox").Text = "100";
            page.ApplyChanges();
            Assert.Equal(7, Channel(cef, 2).tDigital.ucColorCode);
            Assert.Equal(1000, Channel(cef, 2).tAnalog.usCodeCtcss);
        });
    }

    [Fact]
    public void MixedAnalogChannelPageOffersTheAnalogAlarmsAndKeepsNamesUnique()
    {
        WithEditor(cef =>
        {
            ChannelPanel page = (ChannelPanel)Open(cef, 1506418928, 3);
            Assert.IsType<ScanListPanel>(page);
            ComboBox alarms = Part<ComboBox>(page, "alarmBox");
            alarms.SelectedIndex = 1;
            Assert.Equal(new RadioDataHelper().DecodeUnicodeName(cef.Document.GetAnalogAlarmSystems()[0].ucnName), alarms.Text);
            string oldName = Part<TextBox>(page, "nameBox").Text;
            Part<TextBox>(page, "nameBox").Text = new RadioDataHelper().DecodeUnicodeName(Channel(cef, 0).ucnName);
            page.ApplyChanges();
            Assert.Equal(cef.Document.GetAnalogAlarmSystems()[0].ucId, Channel(cef, 3).ucAlarmId);
            Assert.Equal(oldName, new RadioDataHelper().DecodeUnicodeName(Channel(cef, 3).ucnName));
        });
    }

    [Fact]
    public void ScanPageAddsAMemberAndMakesItThePriorityChannel()
    {
        WithEditor(cef =>
        {
            ScanSettingsControl page = (ScanSettingsControl)Open(cef, 1506410851, 0);
            Assert.Equal(new RadioDataHelper().DecodeUnicodeName(cef.Document.GetScanList()[0].ucnName), Part<TextBox>(page, "nameBox").Text);
            ListBox available = Part<ListBox>(page, "availableBox");
            available.SelectedIndex = 1;
            string added = ((BFDX_Common.ListItem)available.SelectedItem).Key;
            Ui.Call(page, "AddButton_Click", null, EventArgs.Empty);
            Assert.Equal(2, Part<ListBox>(page, "memberBox").Items.Count);
            Part<ComboBox>(page, "priority1Box").SelectedValue = added;
            Part<TextBox>(page, "nameBox").Text = "Scan A";
            page.ApplyChanges();
            SCAN_T scan = cef.Document.GetScanList()[0];
            Assert.Equal(ushort.Parse(added), scan.ucFirstPriChId);
            Assert.Equal(2, scan.ucMemberNum);
            Assert.Equal("Scan A", new RadioDataHelper().DecodeUnicodeName(scan.ucnName));
        });
    }

    [Fact]
    public void AnalogAlarmPageSavesItsSystem()
    {
        WithEditor(cef =>
        {
            ChannelEditor page = (ChannelEditor)Open(cef, 1506419480, 0);
            Assert.Equal(new RadioDataHelper().DecodeUnicodeName(cef.Document.GetAnalogAlarmSystems()[0].ucnName), Part<TextBox>(page, "nameBox").Text);
            Part<TextBox>(page, "nameBox").Text = "Fire";
            Part<BFDX.Windows.Forms.ExNumericUpDown>(page, "alarmCountBox").Value = 3;
            Part<CheckBox>(page, "localAlarmCheck").Checked = true;
            page.ApplyChanges();
            ANALOG_ALARM_SYS_T alarm = cef.Document.GetAnalogAlarmSystems()[0];
            Assert.Equal("Fire", new RadioDataHelper().DecodeUnicodeName(alarm.ucnName));
            Assert.Equal(3, alarm.ucAlarmCounts);
            Assert.Equal(1, alarm.ucLocalAlarm);
        });
    }

    [Fact]
    public void RemoteControlPageSavesTheGeneralPermissions()
    {
        WithEditor(cef =>
        {
            MonitorSettingsPanel page = (MonitorSettingsPanel)Open(cef, 1506411216);
            Assert.True(Part<CheckBox>(page, "killCheck").Checked);
            Assert.False(Part<CheckBox>(page, "monitorCheck").Checked);
            Part<CheckBox>(page, "monitorCheck").Checked = true;
            Ui.Call(page, "MonitorSettingsPanel_Validated", null, EventArgs.Empty);
            Assert.Equal(1, cef.Document.GetGeneralPara().ucAllowBeMonitored);
        });
    }

    // The four channel pages that the form makes ahead hold a placeholder channel (id 0); Mono validates them on closing.
    [Fact]
    public void ValidatingEveryPageOfAnUneditedDocumentChangesNoChannel()
    {
        WithEditor(cef =>
        {
            Func<string> channels = () => string.Join(", ", cef.Document.GetChannelParameters().Select(c => c.ucChId + " " + c.ucChannelType + " " + new RadioDataHelper().DecodeUnicodeName(c.ucnName)));
            string before = channels();
            cef.ValidateChildren();
            Assert.Equal(before, channels());
            Assert.False((bool)Ui.Call(cef, "HasUnsavedChanges"));
        });
    }

    // Typed and left, 300 shows as the maximum, 255; then 9 is typed (one keystroke) and the document is saved as the main window saves it.
    [Fact]
    public void RemoteControlPageSavesATimeTypedAfterAnOutOfRangeOne()
    {
        WithEditor(cef =>
        {
            NumericUpDown box = Part<NumericUpDown>(Open(cef, 1506411216), "monitorTimeBox");
            box.Text = "300";
            Ui.Call(box, "OnLostFocus", EventArgs.Empty);
            Assert.Equal("255", box.Text);
            box.Text = "9";
            cef.ValidateChildren(ValidationConstraints.Visible);
            Assert.Equal(9, cef.Document.GetGeneralPara().ucBeMonitoredTime);
        });
    }
}
