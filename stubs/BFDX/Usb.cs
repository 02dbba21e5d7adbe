// Stands in for the radio maker's library (BFDX.IO.USB), which is not to be had.
using System;
using System.Windows.Forms;

namespace BFDX.IO.USB
{
    /// <summary>Identifies the USB device to look for.</summary>
    public class DeviceInfo
    {
        public Guid ClassGuid { get; set; }
        public Guid InterfaceClassGuid { get; set; }
        public string DeviceID { get; set; }
    }

    /// <summary>
    /// The plain stand-in for the maker's USB device. No such device exists here, so it opens
    /// nothing: Validation is false, DeviceChange never fires, and Transmit and Receive fail.
    /// </summary>
    public class ProUSB : IDisposable
    {
        public ProUSB(IntPtr hWnd, DeviceInfo info, int timeoutMs, int index, bool flag)
        {
        }

        /// <summary>True when the device is present and open; never, here (also false for null).</summary>
        public static bool Validation(ProUSB usb) => false;

        public event EventHandler DeviceChange
        {
            add { }
            remove { }
        }

        public void UsbWndProc(ref Message m)
        {
        }

        public void ResetPipe()
        {
        }

        /// <summary>Sends nothing and reports failure.</summary>
        public bool Transmit(byte[] data) => false;

        /// <summary>Receives nothing, leaves data as it was, and reports failure.</summary>
        public bool Receive(ref byte[] data) => false;

        public void Dispose()
        {
        }
    }
}
