// Stands in for the radio maker's library (BFDX_Common), which is not to be had.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BFDX_Common
{
    /// <summary>A key and a display text, for data binding (DisplayMember "Value", ValueMember "Key").</summary>
    public class ListItem
    {
        public ListItem(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }
        public string Value { get; set; }

        public override string ToString() => Value;
    }

    /// <summary>Message boxes over MessageBox. A call from a worker thread is shown on its owner's UI thread.</summary>
    public static class BFDX_MessageBox
    {
        public static DialogResult ErrorMessage(Form owner, string text) =>
            Show(owner, text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static DialogResult DefaultMessage(Form owner, string text) =>
            Show(owner, text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static DialogResult OKCancelMessage(Form owner, string text) =>
            Show(owner, text, "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(owner, text, caption, buttons, icon)));
            }
            return owner == null
                ? MessageBox.Show(text, caption, buttons, icon)
                : MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    /// <summary>Plain hex (two upper-case digits a byte, no separators) to and from bytes.</summary>
    public static class BFDX_EncodingConvert
    {
        public static string ByteArrayToHexString(byte[] data)
        {
            if (data == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>Throws FormatException on an odd length or a character that is not a hex digit.</summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            hex = (hex ?? string.Empty).Trim();
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("Hex string of odd length.");
            }
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return data;
        }
    }

    /// <summary>Reads and writes the lines of a UTF-8 text file.</summary>
    public class TXTManager
    {
        /// <summary>The file's lines, blank lines left out.</summary>
        public IList<string> ReadTxt(string path)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.Trim().Length > 0)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }

        public void WriteTxt(string path, IList<string> lines)
        {
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }
    }
}
