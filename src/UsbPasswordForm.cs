/*
 * Sends a user-chosen file and a numeric password to a radio, over USB or over a UDP channel. The
 * transport is chosen in the constructor from a saved setting. On load the form creates a
 * BackgroundWorker, then either opens the USB device and tracks whether it is connected, or opens
 * the UDP channel and enables writing at once. A Write click checks the file, license, device and
 * worker, locks the inputs, and passes the path and password to the worker. The worker verifies
 * the device and writes through the shared DeviceProgrammer while reporting progress; completion
 * unlocks the inputs, and closing is refused while it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.IO.USB;

public sealed class UsbPasswordForm : Form
{
    /// <summary>
    /// Created in the Load handler, not the constructor, so WriteButton_Click treats null as not
    /// ready.
    /// </summary>
    private BackgroundWorker worker;

    /// <summary>
    /// Stays null in UDP mode, which is why WndProc and FormClosing check it before use.
    /// </summary>
    private ProUSB usbDevice;

    private IContainer components;

    private TableLayoutPanel tableLayoutPanel;

    private ProgressBar progressBar;

    private BFDX.Windows.Forms.PasswordBox passwordBox;

    private Label passwordLabel;

    private Label usbStatusLabel;

    private Label fileLabel;

    private TextBox fileTextBox;

    private Button writeButton;

    private Button cancelButton;

    private Button browseButton;

    private RadioDataHelper radioHelper = new RadioDataHelper();

    private DeviceProgrammer programmer = new DeviceProgrammer();

    public UsbPasswordForm()
    {
        this.InitializeComponent();
        // The mode is fixed here, before the Load handler reads IsUsbEnabled to pick USB or UDP.
        this.programmer.SetUsbEnabled(DM037.Properties.Settings.Default.IfUSB);
    }

    private void BrowseButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Multiselect = false;
        dialog.InitialDirectory = Application.StartupPath;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            this.fileTextBox.Text = dialog.FileName;
        }
    }

    private void WriteButton_Click(object sender, EventArgs e)
    {
        if (this.fileTextBox.Text.Trim() == string.Empty)
        {
            BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474249)]);
            return;
        }
        if (!this.writeButton.Enabled)
        {
            return;
        }
        if (!LicenseGate.IsLicensed())
        {
            BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474346)]);
            this.cancelButton.Enabled = true;
            this.writeButton.Enabled = true;
            return;
        }
        // In USB mode, Write is refused unless ProUSB.Validation accepts the current device.
        if (this.programmer.IsUsbEnabled() && !ProUSB.Validation(this.usbDevice))
        {
            BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474271)]);
            this.cancelButton.Enabled = true;
            this.writeButton.Enabled = true;
            return;
        }
        if (this.worker == null || this.worker.IsBusy)
        {
            BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474260)]);
            this.cancelButton.Enabled = true;
            this.writeButton.Enabled = true;
            return;
        }
        this.Cursor = Cursors.WaitCursor;
        this.passwordBox.Enabled = false;
        this.cancelButton.Enabled = false;
        this.writeButton.Enabled = false;
        // The pipe reset happens only in USB mode, because usbDevice is null otherwise.
        if (this.programmer.IsUsbEnabled())
        {
            this.usbDevice.ResetPipe();
        }
        // Worker_DoWork reads index 0 as the file path and index 1 as the password, so the order
        // of this array matters.
        this.worker.RunWorkerAsync(new string[] { this.fileTextBox.Text.Trim(), this.passwordBox.Text.Trim() });
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void UsbPasswordForm_Load(object sender, EventArgs e)
    {
        this.worker = new BackgroundWorker();
        this.worker.WorkerReportsProgress = true;
        this.worker.DoWork += new DoWorkEventHandler(this.Worker_DoWork);
        this.worker.ProgressChanged += new ProgressChangedEventHandler(this.Worker_ProgressChanged);
        this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Worker_RunWorkerCompleted);
        // In USB mode, Write stays disabled until UpdateUsbStatus finds a valid device.
        if (this.programmer.IsUsbEnabled())
        {
            this.writeButton.Enabled = false;
            this.InitUsb();
            return;
        }
        this.programmer.InitUdpChannel();
        this.usbStatusLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433818)];
        this.writeButton.Enabled = true;
    }

    private void InitUsb()
    {
        // The form's window handle is passed in, and WndProc forwards every message to the device.
        this.usbDevice = new ProUSB(base.Handle, this.radioHelper.CreateUsbDeviceInfo(), 3000, 0, false);
        this.UpdateUsbStatus();
        if (this.usbDevice != null)
        {
            // DeviceChange re-runs UpdateUsbStatus, so the label colour and the Write button
            // follow plug and unplug events.
            this.usbDevice.DeviceChange += new EventHandler(this.Usb_DeviceChange);
            this.programmer.SetUsbDevice(this.usbDevice);
        }
    }

    private void UpdateUsbStatus()
    {
        if (ProUSB.Validation(this.usbDevice))
        {
            this.usbStatusLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433818)];
            this.usbStatusLabel.BackColor = Color.LimeGreen;
            this.writeButton.Enabled = true;
            return;
        }
        this.usbStatusLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433656)];
        this.usbStatusLabel.BackColor = base.BackColor;
        this.writeButton.Enabled = false;
    }

    /// <summary>
    /// When a device exists, each message goes to it first, then through normal form processing.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        if (this.usbDevice != null)
        {
            this.usbDevice.UsbWndProc(ref m);
        }
        base.WndProc(ref m);
    }

    private void Usb_DeviceChange(object sender, EventArgs e)
    {
        this.UpdateUsbStatus();
    }

    private void Worker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Result starts false and is never set to true here; Worker_RunWorkerCompleted does not
        // read it.
        e.Result = false;
        BackgroundWorker backgroundWorker = sender as BackgroundWorker;
        if (backgroundWorker == null)
        {
            return;
        }
        backgroundWorker.ReportProgress(0);
        // The IV and an empty key are set up before VerifyDevice, which is given this form.
        this.programmer.InitAesIv();
        this.programmer.SetAesKey(string.Empty);
        // The write runs only when VerifyDevice returns true; otherwise the worker ends without
        // writing.
        if (this.programmer.VerifyDevice(this))
        {
            string[] args = (string[])e.Argument;
            this.programmer.WriteFontLibrary(this, backgroundWorker, args[0], args[1]);
        }
    }

    private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // A value above Maximum is clamped, because setting ProgressBar.Value beyond Maximum
        // throws ArgumentOutOfRangeException; for example, 120 with Maximum 100 shows 100.
        if (e.ProgressPercentage > this.progressBar.Maximum)
        {
            this.progressBar.Value = this.progressBar.Maximum;
            return;
        }
        this.progressBar.Value = e.ProgressPercentage;
    }

    /// <summary>
    /// Runs on the UI thread however DoWork ended, unlocking the inputs and resetting the bar to 0.
    /// </summary>
    private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        this.passwordBox.Enabled = true;
        this.cancelButton.Enabled = true;
        this.writeButton.Enabled = true;
        this.Cursor = Cursors.Default;
        this.progressBar.Value = 0;
    }

    private void UsbPasswordForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is blocked while the worker is busy, so the device or channel is not released
        // during a write.
        if (this.worker != null && this.worker.IsBusy)
        {
            e.Cancel = true;
            return;
        }
        // In USB mode the handler is removed before Dispose; the UDP channel is closed only in the
        // other mode.
        if (this.programmer.IsUsbEnabled() && this.usbDevice != null)
        {
            this.usbDevice.DeviceChange -= new EventHandler(this.Usb_DeviceChange);
            this.usbDevice.Dispose();
            return;
        }
        if (null != this.programmer.UdpChannel)
        {
            this.programmer.UdpChannel.UdpClose();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a 5 by 5 table with the progress bar spanning all columns in the last row. The
    /// password box accepts up to 8 digits. The file box is read-only, so a path can come only from
    /// Browse.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.progressBar = new ProgressBar();
        this.passwordBox = new BFDX.Windows.Forms.PasswordBox();
        this.passwordLabel = new Label();
        this.usbStatusLabel = new Label();
        this.fileLabel = new Label();
        this.fileTextBox = new TextBox();
        this.writeButton = new Button();
        this.cancelButton = new Button();
        this.browseButton = new Button();
        this.tableLayoutPanel.SuspendLayout();
        base.SuspendLayout();
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.BackgroundImageLayout = ImageLayout.None;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.Controls.Add(this.progressBar, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.passwordBox, 3, 1);
        this.tableLayoutPanel.Controls.Add(this.passwordLabel, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.usbStatusLabel, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.fileLabel, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.fileTextBox, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.writeButton, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.cancelButton, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.browseButton, 2, 2);
        this.tableLayoutPanel.Location = new Point(12, 2);
        this.tableLayoutPanel.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutPanel.RowCount = 5;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.Size = new Size(600, 133);
        this.tableLayoutPanel.TabIndex = 2;
        this.tableLayoutPanel.SetColumnSpan(this.progressBar, 5);
        this.progressBar.Dock = DockStyle.Bottom;
        this.progressBar.Location = new Point(3, 107);
        this.progressBar.Name = StringResolver.ResolveString(1506474357);
        this.progressBar.Size = new Size(594, 23);
        this.progressBar.TabIndex = 1;
        this.passwordBox.ImeMode = ImeMode.Disable;
        this.passwordBox.Location = new Point(477, 23);
        this.passwordBox.Margin = new Padding(5, 3, 3, 3);
        this.passwordBox.MaxLength = 8;
        this.passwordBox.Name = StringResolver.ResolveString(1506428579);
        this.passwordBox.PasswordFixedLength = false;
        this.passwordBox.PasswordType = BFDX.Windows.Forms.PasswordTypes.AllNumber;
        this.passwordBox.ShortcutsEnabled = false;
        this.passwordBox.Size = new Size(100, 21);
        this.passwordBox.TabIndex = 0;
        this.passwordBox.UseSystemPasswordChar = true;
        this.passwordLabel.Anchor = AnchorStyles.Right;
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Location = new Point(410, 27);
        this.passwordLabel.Name = StringResolver.ResolveString(1506474312);
        this.passwordLabel.Size = new Size(59, 12);
        this.passwordLabel.TabIndex = 0;
        this.passwordLabel.Text = StringResolver.ResolveString(1506474326);
        this.usbStatusLabel.Anchor = AnchorStyles.None;
        this.usbStatusLabel.AutoSize = true;
        this.usbStatusLabel.BackColor = SystemColors.Control;
        this.usbStatusLabel.Font = new Font(StringResolver.ResolveString(1506439656), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.usbStatusLabel.Location = new Point(193, 23);
        this.usbStatusLabel.Name = StringResolver.ResolveString(1506434775);
        this.usbStatusLabel.Size = new Size(76, 21);
        this.usbStatusLabel.TabIndex = 5;
        this.usbStatusLabel.Text = StringResolver.ResolveString(1506434123);
        this.fileLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
        this.fileLabel.AutoSize = true;
        this.fileLabel.Location = new Point(3, 47);
        this.fileLabel.Name = StringResolver.ResolveString(1506474151);
        this.fileLabel.Size = new Size(65, 27);
        this.fileLabel.TabIndex = 6;
        this.fileLabel.Text = StringResolver.ResolveString(1506474166);
        this.fileLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.fileTextBox.Enabled = false;
        this.fileTextBox.Location = new Point(76, 50);
        this.fileTextBox.Margin = new Padding(5, 3, 3, 3);
        this.fileTextBox.Name = StringResolver.ResolveString(1506474119);
        this.fileTextBox.ReadOnly = true;
        this.fileTextBox.Size = new Size(312, 21);
        this.fileTextBox.TabIndex = 7;
        this.writeButton.Anchor = AnchorStyles.Left;
        this.writeButton.Location = new Point(394, 77);
        this.writeButton.Name = StringResolver.ResolveString(1506428593);
        this.writeButton.Size = new Size(75, 23);
        this.writeButton.TabIndex = 1;
        this.writeButton.Text = StringResolver.ResolveString(1506428606);
        this.writeButton.UseVisualStyleBackColor = true;
        this.writeButton.Click += new EventHandler(this.WriteButton_Click);
        this.cancelButton.Anchor = AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(502, 77);
        this.cancelButton.Name = StringResolver.ResolveString(1506424841);
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringResolver.ResolveString(1506441135);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.browseButton.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
        this.browseButton.Location = new Point(410, 50);
        this.browseButton.Name = StringResolver.ResolveString(1506474138);
        this.browseButton.Size = new Size(43, 21);
        this.browseButton.TabIndex = 8;
        this.browseButton.Text = StringResolver.ResolveString(1506474221);
        this.browseButton.UseVisualStyleBackColor = true;
        this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(613, 137);
        base.Controls.Add(this.tableLayoutPanel);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringResolver.ResolveString(1506474231);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.ResolveString(1506474190);
        base.FormClosing += new FormClosingEventHandler(this.UsbPasswordForm_FormClosing);
        base.Load += new EventHandler(this.UsbPasswordForm_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
