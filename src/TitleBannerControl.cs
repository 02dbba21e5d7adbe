/*
 * User control that shows a bold caption in a sky-blue label docked across its top. SetCaption
 * hands new text to RadioDataHelper.SetLabelText.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class TitleBannerControl : UserControl
{
  private IContainer components;
  private Label lText;


  public TitleBannerControl()
  {
    InitializeComponent();
  }

  public String GetCaption()
  {
    return string.Empty;
  }

  public void SetCaption(string str)
  {
    RadioDataHelper.SetLabelText(lText, str);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.lText = new System.Windows.Forms.Label();
    this.SuspendLayout();
    this.lText.BackColor = System.Drawing.Color.LightSkyBlue;
    this.lText.Dock = System.Windows.Forms.DockStyle.Top;
    this.lText.Font = new System.Drawing.Font("ו", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    this.lText.Location = new System.Drawing.Point(0, 0);
    this.lText.Name = "label1";
    this.lText.Size = new System.Drawing.Size(263, 30); // Mono draws no text in a label lower than its font
    this.lText.TabIndex = 0;
    this.lText.Text = "Call ID";
    this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // CPassword
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.lText);
    this.DoubleBuffered = true;
    this.Name = "CPassword";
    this.Size = new System.Drawing.Size(263, 236);
    this.ResumeLayout(false);

  }
}
