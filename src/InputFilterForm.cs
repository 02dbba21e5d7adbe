/*
 * Form holding a drop-down list, a text box and a button, of which only the text box has input
 * rules. Its KeyPress handler limits typing to digits, the letters A to D in either case, '#', '*'
 * and backspace. NeedToTune, which tPassing_LostFocus calls on the trimmed text, keeps everything
 * outside parentheses and, inside each group, keeps only A-tokens of an accepted form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class InputFilterForm : Form
{
  private IContainer components;
  private ComboBox cRait;
  private TextBox tPassing;
  private Button button1;

  private RadioDataHelper po = new RadioDataHelper();
  private byte[] btEncrypt2072 = new byte[3];

  public InputFilterForm()
  {
    this.InitializeComponent();
    return ;
  }

  private void InputFilterForm_Load(object sender, EventArgs e)
  {
    return ;
  }

  private void cRait_SelectedIndexChanged(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// A key is rejected by setting Handled. First, anything that is not a letter, digit, backspace,
  /// '#' or '*' is rejected. Then any letter above 'd' or 'D' is rejected, so 'c' and 'C' pass
  /// while 'e', 'Z' and a lowercase letter such as 'é' are dropped.
  /// </summary>
  private void InputFilterForm_KeyPress(object sender, KeyPressEventArgs e)
  {
    if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '#' && e.KeyChar != '*')
    {
      e.Handled = true;
      return ;
    }
    if ((char.IsLetter(e.KeyChar) && (char.IsLower(e.KeyChar) && (e.KeyChar > 'd'))) || (char.IsUpper(e.KeyChar) && (e.KeyChar > 'D')))
    {
      e.Handled = true;
    }
  }

  private void tPassing_LostFocus(object sender, EventArgs e)
  {
    TextBox textBox1 = (TextBox) sender;
    textBox1.Text = NeedToTune(textBox1.Text.Trim());
    return ;
  }

  /// <summary>
  /// Walks the text once. Characters outside '(' ... ')' go straight to llTemp. A group is buffered
  /// in lsReturn and flushed on ')' only if it holds more than its two brackets. Inside a group,
  /// 'A' plus one digit, or 'A1' plus a digit 0 to 6, is kept and every other character is dropped.
  /// For example, "1(A5X)2(B)" gives "1(A5)2".
  /// </summary>
  private string NeedToTune(string sRegular)
  {
    char[] chars = sRegular.ToCharArray();
    IList<char> lsReturn;
    IList<char> llTemp = new List<char>();
    Boolean blRemainder = false;
    lsReturn = new List<char>();
    for (Int32 intA = 0; intA < chars.Length; intA++)
    {
      if (chars[intA] == '(')
      {
        blRemainder = true;
        lsReturn.Add(chars[intA]);
      }
      else if (chars[intA] == ')')
      {
        blRemainder = false;
        lsReturn.Add(chars[intA]);
        if (lsReturn.Count > 2)
        {
          foreach (char cTemp in lsReturn)
          {
            llTemp.Add(cTemp);
          }
        }
        lsReturn = new List<char>();
      }
      else if (blRemainder == false)
      {
        llTemp.Add(chars[intA]);
      }
      else if (chars[intA] == 'A' && char.IsDigit(chars[intA + 1]) && char.IsDigit(chars[intA + 2]) == false)
      {
        lsReturn.Add(chars[intA]);
        lsReturn.Add(chars[intA + 1]);
        intA += 1;
      }
      else if (chars[intA] == 'A' && char.IsDigit(chars[intA + 1]) && char.IsDigit(chars[intA + 2])
         && chars[intA + 2] < '7' && chars[intA + 1] == '1')
      {
        lsReturn.Add(chars[intA]);
        lsReturn.Add(chars[intA + 1]);
        lsReturn.Add(chars[intA + 2]);
        intA += 2;
      }
    }
    // A group still open at the end is kept and closed with ')' if anything follows its '(', so
    // "(A12" becomes "(A12)".
    if (blRemainder && lsReturn.Count > 1)
    {
      foreach (char eTemp in lsReturn)
      {
        llTemp.Add(eTemp);
      }
      llTemp.Add(')');
    }
    char[] cchar = new char[llTemp.Count];
    for (Int32 intA = 0; intA < llTemp.Count; intA++)
    {
      cchar[intA] = llTemp[intA];
    }
    string sche = new string(cchar);
    return sche;

  }

  private void button1_Click(object sender, EventArgs e)
  {
    return ;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (this.components != null)
      {
        this.components.Dispose();
      }
    }
    base.Dispose(disposing);
    return ;
  }

  private void InitializeComponent()
  {
    this.cRait = new System.Windows.Forms.ComboBox();
    this.tPassing = new System.Windows.Forms.TextBox();
    this.button1 = new System.Windows.Forms.Button();
    this.SuspendLayout();
    this.cRait.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cRait.FormattingEnabled = true;
    this.cRait.Location = new System.Drawing.Point(119, 105);
    this.cRait.Name = "cRait";
    this.cRait.Size = new System.Drawing.Size(121, 20);
    this.cRait.TabIndex = 0;
    this.cRait.SelectedIndexChanged += new System.EventHandler(this.cRait_SelectedIndexChanged);
    // 
    // tPassing
    // 
    this.tPassing.Location = new System.Drawing.Point(119, 154);
    this.tPassing.Name = "tPassing";
    this.tPassing.Size = new System.Drawing.Size(100, 21);
    this.tPassing.TabIndex = 1;
    this.tPassing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputFilterForm_KeyPress);
    // 
    // button1
    // 
    this.button1.Location = new System.Drawing.Point(65, 45);
    this.button1.Name = "button1";
    this.button1.Size = new System.Drawing.Size(75, 23);
    this.button1.TabIndex = 2;
    this.button1.Text = "button1";
    this.button1.UseVisualStyleBackColor = true;
    this.button1.Click += new System.EventHandler(this.button1_Click);
    // 
    // CPasswordDialog
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(284, 262);
    this.Controls.Add(this.button1);
    this.Controls.Add(this.tPassing);
    this.Controls.Add(this.cRait);
    this.Name = "CPasswordDialog";
    this.Text = "CPasswordDialog";
    this.Load += new System.EventHandler(this.InputFilterForm_Load);
    this.ResumeLayout(false);
    this.PerformLayout();

  }

}
