using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AppConfig.Model;
using DM037.Properties;
using RadioStandIn;
using Xunit;

// The radio link against the radio stand-in (stubs/RadioStandIn), run in-process on 127.0.0.1.
// The licence checks stay in force: the main window's radio jobs are refused at them, and the tries
// that talk to the stand-in begin behind them, with the DeviceProgrammer steps that follow the check.
public class RadioLinkTests
{
    [Fact]
    public void ReadIsRefusedAtTheLicenceCheck()
    {
        RefusedAtTheLicenceCheck<DeviceWriteForm>("readMenuItem", null, form => Ui.Field<Button>(form, "executeButton").PerformClick());
    }

    [Fact]
    public void WriteIsRefusedAtTheLicenceCheck()
    {
        bool executeShown = false;
        RefusedAtTheLicenceCheck<DeviceWriteForm>("writeMenuItem", window =>
        {
            window.Show();
            RadioDataHelper helper = new RadioDataHelper();
            window.OpenChild(helper.BuildDefaultConfig(helper.GetModelList()[0]), "write.dat");
        }, form =>
        {
            Button execute = Ui.Field<Button>(form, "executeButton");
            executeShown = execute.Bottom <= form.ClientSize.Height; // the window's forced height leaves room for it
            execute.PerformClick();
        });
        Assert.True(executeShown);
    }

    [Fact]
    public void FontDownloadIsRefusedAtTheLicenceCheck()
    {
        RefusedAtTheLicenceCheck<UsbPasswordForm>("fontMenuItem", null, form =>
        {
            Ui.Field<TextBox>(form, "fileTextBox").Text = typeof(RadioLinkTests).Assembly.Location;
            Ui.Field<Button>(form, "writeButton").PerformClick();
        });
    }

    /// <summary>Clicks the main window's menu item and, in the window it opens, starts the job: the licence check
    /// refuses it, and nothing reaches the radio.</summary>
    private static void RefusedAtTheLicenceCheck<TForm>(string menuItem, Action<MainWindow> setup, Action<TForm> start) where TForm : Form
    {
        Ui.Run(() =>
        {
            using (Link link = new Link(false))
            using (MainWindow window = new MainWindow())
            {
                if (setup != null)
                    setup(window);
                Ui.Answer<TForm>(form =>
                {
                    start(form);
                    link.Close(form);
                });
                Ui.Field<ToolStripMenuItem>(window, menuItem).PerformClick();

                Assert.Equal(new[] { RadioDataHelper.ButtonLabels["tip_not_licensed"] }, link.Messages);
                Assert.Empty(link.Requests);
            }
        });
    }

    [Fact]
    public void ModelAndBandConnectIsRefusedAtTheDeviceCheck()
    {
        Ui.Run(() =>
        {
            using (Link link = new Link(false))
            using (MainWindow window = new MainWindow())
            {
                Ui.Answer<DeviceConfigForm>(form =>
                {
                    Ui.Field<Button>(form, "cmdConnect").PerformClick();
                    link.Close(form);
                });
                Ui.Field<ToolStripMenuItem>(window, "modelBandMenuItem").PerformClick();

                Assert.Equal(new[] { RadioDataHelper.ButtonLabels["tip_radio_verify_fail"] }, link.Messages);
                Assert.Equal(1, link.RequestsAtMessages.Single());
                Assert.Contains("handshake seed", link.Requests[0]);
            }
        });
    }

    [Fact]
    public void WithUsbSetTheReadWindowFindsNoDevice()
    {
        Ui.Run(() =>
        {
            using (Link link = new Link(true))
            using (MainWindow window = new MainWindow())
            {
                Label state = null;
                bool canExecute = true;
                Ui.Answer<DeviceWriteForm>(form =>
                {
                    state = Ui.Field<Label>(form, "connectionLabel");
                    canExecute = Ui.Field<Button>(form, "executeButton").Enabled;
                    link.Close(form);
                });
                Ui.Field<ToolStripMenuItem>(window, "readMenuItem").PerformClick();

                Assert.Equal(RadioDataHelper.ButtonLabels["lbl_usb_not_connected"], state.Text);
                Assert.False(canExecute);
                Assert.Empty(link.Requests);
            }
        });
    }

    [Fact]
    public void NewDocumentWrittenBehindTheChecksReadsBackFieldForField()
    {
        Ui.Run(() =>
        {
            using (Link link = new Link(null))
            using (MainWindow window = new MainWindow())
            {
                // The document File > New makes (MainWindow.NewDocument), without its editor window.
                Ui.Answer<ModelRangeDialog>(dialog => Ui.Field<Button>(dialog, "okButton").PerformClick());
                Assert.Equal(DialogResult.OK, new ModelRangeDialog().ShowDialog(window));
                RadioConfig document = new RadioDataHelper().BuildDefaultConfig(RadioDataHelper.ActiveModel);
                DEVICE_INFO_T info = document.GetDeviceInfo();
                link.Radio.SetModel(Encoding.ASCII.GetString(info.ucDeviceInfo).TrimEnd('\0'), info.usStartSupportFreq, info.usEndSupportFreq);
                document.SetPassword("1234");
                DeviceProgrammer programmer = link.BehindTheChecks();
                BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };

                // Written under the radio's password (none yet); the document's password is the next one.
                Assert.True(programmer.ProgramDevice(window, worker, document, string.Empty));
                IDENTITY_INFO_T identity;
                Assert.True(programmer.ReadDeviceInfo(window, worker, "1234", out info, out identity));
                RadioConfig read = new RadioConfig();
                read.SetDeviceInfo(info);
                read.SetIdentityInfo(identity);
                Assert.True(programmer.ReadBlocks(window, worker, read, "1234"));

                Assert.Equal(new[] { RadioDataHelper.ButtonLabels["tip_radio_write_ok"], RadioDataHelper.ButtonLabels["tip_radio_read_ok"] }, link.Messages);

                // What the link does not give back as it was: the reader sets ucLanguageType to 1, the narrow
                // digital-alarm record has no ucTXInterrupt, a reserved array left null goes out as zeros, and
                // empty SMS slots (id 255) are not sent; the Read window adds those back, as here.
                GENERAL_PARA_T general = document.GetGeneralParameters();
                general.ucLanguageType = 1;
                document.SetGeneralParameters(general);
                DIGITAL_ALARM_SYS_T alarm = document.GetDigitalAlarmSystems()[0];
                alarm.ucTXInterrupt = 0;
                document.GetDigitalAlarmSystems()[0] = alarm;
                TWO_TONE_PROPERTY_T property = document.GetTwoToneProperties()[0];
                property.tQuickCall.ucReserved = new byte[2];
                document.GetTwoToneProperties()[0] = property;
                for (int i = read.GetPresetSms().Count; i < 10; i++)
                {
                    read.GetPresetSms().Add(new PRESET_SMS_T { ucId = 0xFF });
                }
                foreach (MethodInfo get in typeof(RadioConfig).GetMethods().Where(m => m.DeclaringType == typeof(RadioConfig)
                    && m.Name.StartsWith("Get") && m.ReturnType != typeof(string) && m.GetParameters().Length == 0))
                {
                    Assert.Equivalent(get.Invoke(document, null), get.Invoke(read, null), true);
                }
            }
        });
    }

    [Fact]
    public void WrongPasswordIsAnsweredEfAndRefused()
    {
        Ui.Run(() =>
        {
            using (Link link = new Link(null))
            using (Form form = new Form())
            using (MD5 md5 = MD5.Create())
            {
                link.Radio.SetRecords(3, new[] { md5.ComputeHash(Encoding.ASCII.GetBytes("1234")) });
                DeviceProgrammer programmer = link.BehindTheChecks();
                DEVICE_INFO_T info;
                IDENTITY_INFO_T identity;

                Assert.False(programmer.ReadDeviceInfo(form, new BackgroundWorker { WorkerReportsProgress = true }, "4321", out info, out identity));
                Assert.Equal(new byte[] { 0xEF }, programmer.ReceivedData);
                Assert.Equal(new[] { RadioDataHelper.ButtonLabels["tip_radio_wrong_password"] }, link.Messages);
                Assert.Single(link.Requests);
            }
        });
    }

    [Fact]
    public void PasswordBranchOfTheConnectStopsAtTheDeviceCheck()
    {
        Ui.Run(() =>
        {
            using (Link link = new Link(null))
            using (Form form = new Form())
            using (MD5 md5 = MD5.Create())
            {
                link.Radio.SetRecords(3, new[] { md5.ComputeHash(Encoding.ASCII.GetBytes("1234")) });
                DeviceProgrammer programmer = link.BehindTheChecks();
                Ui.Answer<PasswordDialog>(dialog =>
                {
                    Ui.Field<TextBox>(dialog, "passwordTextBox").Text = "1234";
                    Ui.Field<Button>(dialog, "okButton").PerformClick();
                });

                Assert.False(programmer.ConnectWithDialog(form, form));
                Assert.Equal(new[] { RadioDataHelper.ButtonLabels["tip_radio_verify_fail"] }, link.Messages);
                Assert.Equal(2, link.Requests.Length);      // the connect string, answered 0xEF, and the handshake
                Assert.Contains("-> EF", link.Requests[0]);
                Assert.Contains("handshake seed", link.Requests[1]);
            }
        });
    }

    /// <summary>
    /// The stand-in on a free port with the program pointed at it, as the settings IfUSB False,
    /// UDPIP 127.0.0.1 and UDPPORT do at the start; every request is logged, and every message box
    /// is closed as it opens, its text and the number of requests by then noted.
    /// </summary>
    private sealed class Link : IDisposable
    {
        public readonly Radio Radio = new Radio();
        public readonly List<string> Messages = new List<string>();
        public readonly List<int> RequestsAtMessages = new List<int>();
        private readonly StringWriter log = new StringWriter();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly bool savedIfUsb = Settings.Default.IfUSB;
        private DeviceProgrammer programmer;

        /// <param name="ifUsb">The IfUSB setting the windows read; null leaves it alone.</param>
        public Link(bool? ifUsb)
        {
            this.Radio.Log = this.log;
            this.Radio.Start(0);
            RadioDataHelper.LocalAddress = IPAddress.Loopback;
            RadioDataHelper.DefaultPort = this.Radio.Port;
            if (ifUsb.HasValue)
            {
                Settings.Default.IfUSB = ifUsb.Value;
            }
            this.timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box != null)
                {
                    this.Messages.Add(Ui.Field<string>(box, "msgbox_text"));
                    this.RequestsAtMessages.Add(this.Requests.Length);
                    box.Close();
                }
            };
            this.timer.Start();
        }

        public string[] Requests
        {
            get
            {
                lock (this.log)
                {
                    return this.log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
        }

        /// <summary>A DeviceProgrammer set up as the windows set it up after a passed check, over UDP.</summary>
        public DeviceProgrammer BehindTheChecks()
        {
            this.programmer = new DeviceProgrammer();
            this.programmer.SetUsbEnabled(false);
            this.programmer.InitAesIv();
            this.programmer.SetAesKey(string.Empty);
            this.programmer.InitUdpChannel();
            return this.programmer;
        }

        /// <summary>Closes a window, with the IfUSB setting put back first (some windows save the settings on closing).</summary>
        public void Close(Form form)
        {
            Settings.Default.IfUSB = this.savedIfUsb;
            form.Close();
        }

        public void Dispose()
        {
            Settings.Default.IfUSB = this.savedIfUsb;
            this.timer.Dispose();
            if (this.programmer != null)
            {
                this.programmer.UdpChannel.UdpClose();
            }
            this.Radio.Stop();
        }
    }
}
