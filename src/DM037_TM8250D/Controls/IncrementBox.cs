using System;
using System.Windows.Forms;
using AppConfig.Model;
using DM037.Properties;

namespace DM037_TM8250D.Controls
{
    /// <summary>
    /// DeviceWriteForm's device-ID increment control for a write of device data: shows the device ID
    /// that goes to the next radio and, while the IDIncrement setting is on, moves it on by one after
    /// each write.
    /// </summary>
    public sealed class IncrementBox : UserControl
    {
        private RadioConfig device;
        private CheckBox incrementCheckBox = new CheckBox();
        private Label deviceIdLabel = new Label();

        public IncrementBox()
        {
            this.incrementCheckBox.AutoSize = true;
            this.incrementCheckBox.Location = new System.Drawing.Point(3, 3);
            this.incrementCheckBox.CheckedChanged += new EventHandler(this.IncrementCheckBox_CheckedChanged);
            this.deviceIdLabel.AutoSize = true;
            this.deviceIdLabel.Location = new System.Drawing.Point(3, 28);
            this.Controls.Add(this.incrementCheckBox);
            this.Controls.Add(this.deviceIdLabel);
        }

        public void UILoad()
        {
            this.incrementCheckBox.Text = RadioDataHelper.ButtonLabels["lbl_id_increment"];
            this.incrementCheckBox.Checked = Settings.Default.IDIncrement;
        }

        public void SetDevice(ref RadioConfig device)
        {
            this.device = device;
            this.ShowDeviceId();
        }

        public void DeviceIDIncrement()
        {
            if (this.incrementCheckBox.Checked && this.device != null)
            {
                DMR_BASE_SET_T dmr = this.device.GetDmrBaseSettings();
                dmr.ulDeviceId = dmr.ulDeviceId + 1 > 16776415 ? 1 : dmr.ulDeviceId + 1;
                this.device.SetDmrBaseSettings(dmr);
                this.ShowDeviceId();
            }
        }

        private void ShowDeviceId()
        {
            this.deviceIdLabel.Text = RadioDataHelper.ButtonLabels["lbl_target_device_id"]
                + (this.device == null ? string.Empty : this.device.GetDmrBaseSettings().ulDeviceId.ToString());
        }

        private void IncrementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.IDIncrement = this.incrementCheckBox.Checked;
        }
    }
}
