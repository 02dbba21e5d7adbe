// Stands in for the radio maker's library (BFDX.Windows.Forms), which is not to be had.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
    /// <summary>
    /// A NumericUpDown that shows MinimumText or MaximumText (when not empty) while the value sits at
    /// that bound, and, with Arithmetic set, snaps a typed value to Minimum + k * Increment.
    /// </summary>
    public class ExNumericUpDown : NumericUpDown
    {
        string minimumText = string.Empty;
        string maximumText = string.Empty;

        [DefaultValue(false)]
        public bool Arithmetic { get; set; }

        [DefaultValue("")]
        public string MinimumText
        {
            get { return minimumText; }
            set { minimumText = value ?? string.Empty; UpdateEditText(); }
        }

        [DefaultValue("")]
        public string MaximumText
        {
            get { return maximumText; }
            set { maximumText = value ?? string.Empty; UpdateEditText(); }
        }

        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            string text = Value == Minimum ? minimumText : Value == Maximum ? maximumText : null;
            if (!string.IsNullOrEmpty(text))
            {
                ChangingText = true;
                Text = text;
            }
            // Mono leaves ChangingText set when the text did not change, and then takes the next keystroke for no edit.
            ChangingText = false;
        }

        protected override void ValidateEditText()
        {
            base.ValidateEditText();
            if (Arithmetic && Increment > 0)
            {
                decimal snapped = Minimum + Math.Round((Value - Minimum) / Increment) * Increment;
                if (snapped > Maximum)
                {
                    snapped -= Increment;
                }
                if (snapped != Value && snapped >= Minimum)
                {
                    Value = snapped;
                }
            }
        }
    }

    /// <summary>What a PasswordBox lets through. The maker's difference between AllNumber and Numeric
    /// is unknown; here both let only the digits 0-9 through.</summary>
    public enum PasswordTypes
    {
        AllNumber,
        Numeric,
        LetterOrDigit
    }

    /// <summary>A TextBox that lets through only the keys of its PasswordType. With PasswordFixedLength
    /// set, a text that is neither empty nor MaxLength long does not pass validation.</summary>
    public class PasswordBox : TextBox
    {
        [DefaultValue(false)]
        public bool PasswordFixedLength { get; set; }

        [DefaultValue(PasswordTypes.AllNumber)]
        public PasswordTypes PasswordType { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool digit = c >= '0' && c <= '9';
            bool letter = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
            if (!char.IsControl(c) && !(digit || (PasswordType == PasswordTypes.LetterOrDigit && letter)))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (PasswordFixedLength && TextLength != 0 && TextLength != MaxLength)
            {
                e.Cancel = true;
            }
            base.OnValidating(e);
        }
    }
}
