using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DM037.Properties;
using RadioStandIn;
using Xunit;

// The level-tuning window (MainForm) against the radio stand-in. Its connect is refused at the
// handshake (DeviceProgrammer.VerifyDevice: the radio's signing key is not to be had), so the tests
// begin behind that check: they set up the window's UDP channel as its OnFormLoad does, skip
// ConnectDevice, and select tabs as ConnectDevice does (SelectedIndex, then the handler).
public class LevelToolTests
{
    // Tab 1 (tpdescription, ParameterKind.RealtimeReceive): six levels.
    const int SixLevelTab = 1;
    const string SixLevelField = "RT_RECEIVE";

    [Fact]
    public void LevelTuningOpensFromTheMainWindowAndItsConnectIsRefusedAtTheHandshake()
    {
        WithStandIn(radio =>
        {
            StringWriter log = new StringWriter();
            radio.Log = log;
            string message = null;
            bool tabsEnabled = true, openEnabled = false;
            Ui.AnswerMessageBox(text =>
            {
                message = text;
                Ui.Answer<MainForm>(form =>
                {
                    tabsEnabled = Ui.Field<TabControl>(form, "tcMain").Enabled;
                    openEnabled = Ui.Field<Button>(form, "btnOpen").Enabled;
                    form.Close();
                });
            });
            using (MainWindow window = new MainWindow())
            {
                Ui.Field<ToolStripMenuItem>(window, "levelMenuItem").PerformClick();
            }
            Assert.Equal(RadioDataHelper.ButtonLabels["tip_radio_verify_fail"], message);
            Assert.False(tabsEnabled);
            Assert.True(openEnabled);
            Assert.Contains("handshake seed", log.ToString());
            Assert.DoesNotContain("mode string", log.ToString());
        });
    }

    [Fact]
    public void ATabShowsTheRadiosLevelsAsControls()
    {
        WithLevelTool((form, radio) =>
        {
            radio.Levels[SixLevelField] = Table(10, 40, 70, 100, 130, 160);
            TabPage page = SelectTab(form, SixLevelTab);
            Assert.Equal(6, page.Controls.Count);
            for (int i = 0; i < 6; i++)
            {
                LevelAdjustControl control = (LevelAdjustControl)page.Controls[i];
                Assert.Equal((400 + 14 * i) + "mV", Ui.Field<GroupBox>(control, "groupBoxCenter").Text);
                Assert.Equal(10 + 30 * i, Ui.Field<TrackBar>(control, "trackBarAndText").Value);
                Assert.Equal(10 + i * (control.Height + 1), control.Top);
            }
        });
    }

    [Fact]
    public void MovingASliderSetsThatLevelOnTheRadio()
    {
        WithLevelTool((form, radio) =>
        {
            StringWriter log = new StringWriter();
            radio.Log = log;
            TabPage page = SelectTab(form, SixLevelTab);
            MoveSlider((LevelAdjustControl)page.Controls[2], 50);
            Assert.Equal(new[] { 128, 128, 50, 128, 128, 128 }, radio.Levels[SixLevelField].Select(p => p.Code));
            Assert.Contains("\"SET RT_RECEIVE 428 50\"", log.ToString());
        });
    }

    [Fact]
    public void TheAutoButtonStartsAndPressingItAgainStops()
    {
        WithLevelTool((form, radio) =>
        {
            LevelAdjustControl control = (LevelAdjustControl)SelectTab(form, SixLevelTab).Controls[2];
            Button button = Ui.Field<Button>(control, "button1");
            PressAuto(control);
            Assert.Equal(RadioDataHelper.ButtonLabels["btn_lvl_stop"], button.Text);
            Assert.Equal(new[] { false, false, true, false, false, false }, radio.Levels[SixLevelField].Select(p => p.Auto));
            PressAuto(control);
            Assert.Equal(RadioDataHelper.ButtonLabels["btn_lvl_auto"], button.Text);
            Assert.DoesNotContain(radio.Levels[SixLevelField], p => p.Auto);
        });
    }

    [Fact]
    public void AnErrorReplyRestoresTheOldValue()
    {
        WithLevelTool((form, radio) =>
        {
            LevelAdjustControl control = (LevelAdjustControl)SelectTab(form, SixLevelTab).Controls[2];
            radio.TextHandlers[TextCommands.Set] = rest => Encoding.UTF8.GetBytes(TextCommands.Error);
            string message = null;
            Ui.AnswerMessageBox(text => message = text);
            MoveSlider(control, 50);
            Assert.Equal(RadioDataHelper.ButtonLabels["tip_lvl_set_fail"], message);
            Assert.Equal(128, Ui.Field<TrackBar>(control, "trackBarAndText").Value);
            Assert.All(radio.Levels[SixLevelField], p => Assert.Equal(128, p.Code));
        });
    }

    [Fact]
    public void ASingleLevelTabSetsWithoutTheLevel()
    {
        // Tab 0 (FrequencyParams, which LevelAdjustControl knows as IntegerLevel) shows one control.
        WithLevelTool((form, radio) =>
        {
            StringWriter log = new StringWriter();
            radio.Log = log;
            TabPage page = SelectTab(form, 0);
            Assert.Single(page.Controls);
            Assert.Equal("400mV", Ui.Field<GroupBox>(page.Controls[0], "groupBoxCenter").Text);
            MoveSlider((LevelAdjustControl)page.Controls[0], 77);
            Assert.Contains("\"SET FREQ_PARAM 77\"", log.ToString());
            Assert.Equal(77, radio.Levels["FREQ_PARAM"][0].Code);
        });
    }

    [Fact]
    public void StartingAnotherAdjustmentStopsTheRunningOne()
    {
        WithLevelTool((form, radio) =>
        {
            TabPage page = SelectTab(form, SixLevelTab);
            PressAuto((LevelAdjustControl)page.Controls[0]);
            PressAuto((LevelAdjustControl)page.Controls[1]);
            Assert.Equal(RadioDataHelper.ButtonLabels["btn_lvl_auto"], Ui.Field<Button>(page.Controls[0], "button1").Text);
            Assert.Equal(new[] { false, true, false, false, false, false }, radio.Levels[SixLevelField].Select(p => p.Auto));
        });
    }

    [Fact]
    public void ACalibrationTabCalibratesAndStops()
    {
        // Tab 17 (FrequencyEnvironment, which LevelAdjustControl knows as PowerCalibration).
        WithLevelTool((form, radio) =>
        {
            LevelAdjustControl control = (LevelAdjustControl)SelectTab(form, 17).Controls[3];
            Button button = Ui.Field<Button>(control, "button1");
            Assert.Equal(RadioDataHelper.ButtonLabels["btn_lvl_calibrate"], button.Text);
            PressAuto(control);
            Assert.Equal(RadioDataHelper.ButtonLabels["btn_lvl_stop"], button.Text);
            Assert.True(radio.Levels["FREQENV_SET"][3].Auto);
            PressAuto(control);
            Assert.Equal(RadioDataHelper.ButtonLabels["btn_lvl_calibrate"], button.Text);
            Assert.False(radio.Levels["FREQENV_SET"][3].Auto);
        });
    }

    [Fact]
    public void ATabWithoutAReplyShowsTheTimeout()
    {
        WithLevelTool((form, radio) =>
        {
            radio.TextHandlers[TextCommands.Get] = rest => null;
            string message = null;
            Ui.AnswerMessageBox(text => message = text);
            TabPage page = SelectTab(form, SixLevelTab);
            Assert.Equal(RadioDataHelper.ButtonLabels["Comm_TimeOut"], message);
            Assert.Empty(page.Controls);
        });
    }

    // The stand-in on a free port, and the program pointed at it over UDP; restored afterwards.
    static void WithStandIn(Action<Radio> body)
    {
        Ui.Run(() =>
        {
            bool usb = Settings.Default.IfUSB;
            IPAddress address = RadioDataHelper.LocalAddress;
            int port = RadioDataHelper.DefaultPort;
            using (Radio radio = new Radio())
            {
                radio.Start(0);
                Settings.Default.IfUSB = false;
                RadioDataHelper.LocalAddress = IPAddress.Loopback;
                RadioDataHelper.DefaultPort = radio.Port;
                try
                {
                    body(radio);
                }
                finally
                {
                    Settings.Default.IfUSB = usb;
                    RadioDataHelper.LocalAddress = address;
                    RadioDataHelper.DefaultPort = port;
                }
            }
        });
    }

    // MainForm with its UDP channel set up as OnFormLoad does, without OnFormLoad's refused connect.
    static void WithLevelTool(Action<MainForm, Radio> body)
    {
        WithStandIn(radio =>
        {
            using (MainForm form = new MainForm())
            {
                DeviceProgrammer programmer = Ui.Field<DeviceProgrammer>(form, "programmer");
                programmer.InitUdpChannel();
                try
                {
                    body(form, radio);
                }
                finally
                {
                    programmer.UdpChannel.UdpClose();
                }
            }
        });
    }

    static List<LevelPair> Table(params int[] codes)
    {
        return codes.Select((code, i) => new LevelPair(400 + 14 * i, code)).ToList();
    }

    // As ConnectDevice selects its first tab: the index, then the handler (the form has no handle here).
    static TabPage SelectTab(MainForm form, int index)
    {
        TabControl tabs = Ui.Field<TabControl>(form, "tcMain");
        tabs.SelectedIndex = index;
        Ui.Call(form, "OnTabSelectedIndexChanged", tabs, EventArgs.Empty);
        return tabs.TabPages[index];
    }

    // As a user drags the slider: the slider has the focus and changes; the commit timer then sends.
    static void MoveSlider(LevelAdjustControl control, int value)
    {
        TrackBar slider = Ui.Field<TrackBar>(control, "trackBarAndText");
        control.ActiveControl = slider;
        slider.Value = value;
        Pump(1000);
    }

    static void PressAuto(LevelAdjustControl control)
    {
        Ui.Call(control, "fastButton_Click", Ui.Field<Button>(control, "button1"), EventArgs.Empty);
    }

    static void Pump(int milliseconds)
    {
        int start = Environment.TickCount;
        while (Environment.TickCount - start < milliseconds)
        {
            Application.DoEvents();
        }
    }
}
