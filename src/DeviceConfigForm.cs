/*
 * Window for connecting to a radio over USB or UDP, showing its model, band and version, and
 * sending a model and band choice to it. The constructor sets up the programmer's AES state and
 * transport choice, then the Load handler fills the model list and either opens the USB device or
 * the UDP channel. cmdConnect_Click reads device info into config and shows it, cmdRead_Click
 * sends a frame built from the chosen model and band and reports the reply, and closing sends an
 * info query before releasing the transport. USB device changes reach the form through WndProc and
 * re-run the validation that enables or disables the Read and Write buttons.
 */
using BFDX.IO.USB;
using BFDX_Common;
using AppConfig.Model;
using DM037.Properties;
using System;
using System.Windows.Forms;

public sealed partial class DeviceConfigForm : Form
{
    private RadioDataHelper dataHelper = new RadioDataHelper();
    private DeviceProgrammer programmer = new DeviceProgrammer();
    private MessageFrameBuilder frameBuilder = new MessageFrameBuilder();
    private RadioConfig config = new RadioConfig();

    /// <summary>
    /// The IV, key and USB flag are set here so that the Load handler can already ask IsUsbEnabled.
    /// </summary>
    public DeviceConfigForm()
    {
        this.InitializeComponent();
        programmer.InitAesIv();
        programmer.SetAesKey(string.Empty);
        programmer.SetUsbEnabled(Settings.Default.IfUSB);
    }

    /// <summary>
    /// On USB the buttons stay disabled until ProUSBValidation finds a device; on UDP they are
    /// enabled at once. Selecting index 2 needs cmbFreq to hold at least three entries, which
    /// cmbModel_SelectedIndexChanged supplies once binding the model list selects a model.
    /// </summary>
    private void InitializeComponentDate(object sender, EventArgs e)
    {
        LoadControlText();
        AddModelList();

        if (programmer.IsUsbEnabled())
        {
            cmdRead.Enabled = false;
            cmdWrite.Enabled = false;
            InitializeUSBComponent();
        }
        else
        {
            programmer.InitUdpChannel();
            label10.Text = RadioDataHelper.CurrentText["TShowCOM"];
            label10.BackColor = System.Drawing.Color.LimeGreen;
            cmdRead.Enabled = true;
            cmdWrite.Enabled = true;
        }
        cmbModel.Enabled = false;
        cmbFreq.SelectedIndex = 2;
    }

    /// <summary>
    /// Widens only the drop-down list to the widest ProductName, so a 117-pixel box with a
    /// 150-pixel name gets a 150-pixel list while the box keeps its width.
    /// </summary>
    private void LoadComboxWidth(ComboBox comboBox)
    {
        if (comboBox == null)
        {
            return;
        }

        int maxWidth = comboBox.Width;
        System.Drawing.Graphics g = comboBox.CreateGraphics();
        for (int i = 0; i < comboBox.Items.Count; i++)
        {
            AppConfig.Model.Model model = (AppConfig.Model.Model)comboBox.Items[i];
            string text = model.ProductName;
            System.Drawing.Size size = g.MeasureString(text, comboBox.Font).ToSize();
            if (size.Width > maxWidth)
            {
                maxWidth = size.Width;
            }
        }

        g.Dispose();
        comboBox.DropDownWidth = maxWidth;
    }

    private void AddModelList()
    {
        cmbModel.DisplayMember = "ProductName";
        cmbModel.ValueMember = "ModelCode";
        cmbModel.DataSource = dataHelper.GetModelList();
        LoadComboxWidth(cmbModel);
    }

    private void LoadControlText()
    {
        this.Text = RadioDataHelper.CurrentText["THF5280"];
        cmdConnect.Text = RadioDataHelper.CurrentText["TConnect"];
        label12.Text = RadioDataHelper.CurrentText["TMachinType"];
        label1.Text = RadioDataHelper.CurrentText["TMachinType"];
        label13.Text = RadioDataHelper.CurrentText["TBand"];
        label7.Text = RadioDataHelper.CurrentText["TRadioType"];
        cmdRead.Text = RadioDataHelper.CurrentText["TRead"];
        cmdWrite.Text = RadioDataHelper.CurrentText["TWrite"];
        label4.Text = RadioDataHelper.CurrentText["descTRIGGER"];
    }

    private void InitializeUSBComponent()
    {
        // ProUSB is given the window handle; WndProc passes each window message to it so device
        // arrival and removal can raise DeviceChange.
        proUsb = new ProUSB(this.Handle, dataHelper.CreateUsbDeviceInfo(), 3000, 0, false);
        ProUSBValidation();
        if (proUsb != null)
        {
            proUsb.DeviceChange += new EventHandler(ProUsb_DeviceChange);
            programmer.SetUsbDevice(proUsb);
        }
    }

    private void ProUSBValidation()
    {
        if (ProUSB.Validation(proUsb))
        {
            label10.Text = RadioDataHelper.CurrentText["TShowCOM"];
            label10.BackColor = System.Drawing.Color.LimeGreen;
            cmdRead.Enabled = true;
            cmdWrite.Enabled = true;
        }
        else
        {
            this.label10.Text = RadioDataHelper.CurrentText["TShowNotCOM"];
            this.label10.BackColor = this.BackColor;
            cmdRead.Enabled = false;
            cmdWrite.Enabled = false;
        }
    }

    private void cmdConnect_Click(object sender, EventArgs e)
    {
        // ConnectAndLoad runs only if VerifyDevice succeeds, and fills config with the device info
        // used below.
        if (programmer.VerifyDevice(this) && programmer.ConnectAndLoad(this, this, config))
        {
            // An unknown device code falls back to the first model in the list.
            AppConfig.Model.Model model = dataHelper.FindModel(dataHelper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
            if (model == null)
            {
                model = dataHelper.GetModelList()[0];
            }

            this.label8.Text = model.ProductName;

            // Shown as "start - end" and also selected in cmbFreq by that same text.
            var frequencyText = config.GetDeviceInfo().usStartSupportFreq + " - " + config.GetDeviceInfo().usEndSupportFreq;
            this.label9.Text = frequencyText;
            cmbFreq.SelectedItem = frequencyText;

            cmbModel.SelectedValue = dataHelper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo);
            if (cmbModel.SelectedValue == null)
            {
                cmbModel.SelectedIndex = 0;
            }

            // Version shown as main.slave.modify, for example 1.2.3.
            this.lbVersion.Text = config.GetDeviceInfo().ucMainVersionNum + "." + config.GetDeviceInfo().ucSlaveVersionNum + "." + config.GetDeviceInfo().ucModifyVersionNum;
        }
    }

    private void ProUsb_DeviceChange(object sender, EventArgs e)
    {
        ProUSBValidation();
    }

    protected override void WndProc(ref Message m)
    {
        if (proUsb != null)
        {
            proUsb.UsbWndProc(ref m);
        }

        base.WndProc(ref m);
    }

    /// <summary>
    /// The info query is sent and answered before the transport closes; with USB in use and a
    /// device object present, the method returns after disposing it and does not touch the UDP
    /// channel.
    /// </summary>
    private void uiFm_FormClosing(object sender, FormClosingEventArgs e)
    {
        programmer.SendFrame(frameBuilder.EncodeInfoQuery());
        programmer.ReceiveFrame();
        if (programmer.IsUsbEnabled())
        {
            if (proUsb != null)
            {
                proUsb.DeviceChange -= new EventHandler(ProUsb_DeviceChange);
                proUsb.Dispose();
                return;
            }
        }
        if (programmer.UdpChannel != null)
        {
            programmer.UdpChannel.UdpClose();
        }
    }

    private void cmdQuit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// ReceivedData is cleared first so that a missing reply shows as null rather than as an
    /// earlier answer. A first byte of 0x15 goes to the warning; otherwise, after pumping messages,
    /// only a UTF-8 reply equal to "UpLoad_OK" after trimming counts as success.
    /// </summary>
    private void cmdRead_Click(object sender, EventArgs e)
    {
        var model = (AppConfig.Model.Model)this.cmbModel.SelectedItem;
        var bytes = frameBuilder.BuildDashedFrame(model.ModelCode, this.cmbFreq.SelectedItem.ToString());
        programmer.ReceivedData = null;
        programmer.SendFrame(bytes);
        programmer.ReceiveFrame();
        if (programmer.ReceivedData != null)
        {
            if (programmer.ReceivedData[0] != 0x15)
            {
                programmer.PumpMessages(50);
                var readmsg = System.Text.Encoding.UTF8.GetString(programmer.ReceivedData);
                if (readmsg.Trim() == "UpLoad_OK")
                {
                    BFDX_MessageBox.DefaultMessage(this, RadioDataHelper.CurrentText["messageBoxInfo"]);
                }
                else
                {
                    BFDX_MessageBox.DefaultMessage(this, RadioDataHelper.CurrentText["messageBoxWarn"]);
                }
            }
            else
            {
                BFDX_MessageBox.DefaultMessage(this, RadioDataHelper.CurrentText["messageBoxWarn"]);
            }
        }
        else
        {
            BFDX_MessageBox.DefaultMessage(this, RadioDataHelper.CurrentText["messageBoxWarn"]);
        }
    }

    /// <summary>
    /// Rebinds the band list to the ranges of the chosen model; a null selection during rebinding
    /// leaves it unchanged.
    /// </summary>
    private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
    {
        var model = (AppConfig.Model.Model)cmbModel.SelectedItem;
        if (model == null)
        {
            return;
        }
        cmbFreq.DataSource = dataHelper.GetFrequencyRanges(model.ModelCode);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
