/*
 * Dialog that shows and edits the local IP address and UDP port held in RadioDataHelper. On load
 * it sets localized captions and fills both boxes from the current values. OK validates the input
 * and, only if every check passes, writes the values to RadioDataHelper and to the saved
 * application settings before closing with OK. Cancel closes without changing anything.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using BFDX_Common;

public sealed class UdpSettingsForm : Form
{
	public UdpSettingsForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Checks run in order and stop at the first failure, which shows an error message and leaves
	/// the dialog open: IP not empty, IP parses and contains a '.', port not empty, port parses as
	/// an int.
	/// </summary>
	private void OkButton_Click(object sender, EventArgs e)
	{
		IPAddress iPAddress = IPAddress.Any;
		int num = -1;
		bool flag = this.ipTextBox.Text.Trim() == string.Empty;
		if (flag)
		{
			BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428651)]);
		}
		else
		{
			bool flag2 = !IPAddress.TryParse(this.ipTextBox.Text.Trim(), out iPAddress) || this.ipTextBox.Text.Trim().IndexOf('.') == -1;
			if (flag2)
			{
				BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428662)]);
			}
			else
			{
				bool flag3 = this.portTextBox.Text.Trim() == string.Empty;
				if (flag3)
				{
					BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428609)]);
				}
				else
				{
					bool flag4 = !int.TryParse(this.portTextBox.Text.Trim(), out num);
					if (flag4)
					{
						BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428620)]);
					}
					else
					{
						RadioDataHelper.DefaultPort = num;
						RadioDataHelper.LocalAddress = iPAddress;
						DM037.Properties.Settings.Default.UDPPORT = num;
						DM037.Properties.Settings.Default.UDPIP = iPAddress.ToString();
						DM037.Properties.Settings.Default.Save();
						base.DialogResult = DialogResult.OK;
						base.Close();
					}
				}
			}
		}
	}
	private void CancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
		base.Close();
	}
	private void UdpSettingsForm_Load(object sender, EventArgs e)
	{
		this.ApplyLanguage();
		this.portTextBox.Text = RadioDataHelper.DefaultPort.ToString();
		this.ipTextBox.Text = RadioDataHelper.LocalAddress.ToString();
	}
	/// <summary>
	/// Replaces the designer captions with strings looked up in RadioDataHelper.ButtonLabels.
	/// </summary>
	private void ApplyLanguage()
	{
		this.ipLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428631)];
		this.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428450)];
		this.portLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506428461)];
		this.okButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506430983)];
		this.cancelButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440558)];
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
	/// ControlBox is off, so the dialog shows no title-bar buttons.
	/// </summary>
	private void InitializeComponent()
	{
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.portLabel = new Label();
		this.portTextBox = new TextBox();
		this.ipTextBox = new TextBox();
		this.ipLabel = new Label();
		base.SuspendLayout();
		this.okButton.Anchor = AnchorStyles.Right;
		this.okButton.Location = new System.Drawing.Point(60, 78);
		this.okButton.Margin = new Padding(3, 3, 30, 3);
		this.okButton.Name = StringResolver.ResolveString(1506428593);
		this.okButton.Size = new System.Drawing.Size(57, 22);
		this.okButton.TabIndex = 20;
		this.okButton.Text = StringResolver.ResolveString(1506428606);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += this.OkButton_Click;
		this.cancelButton.Anchor = AnchorStyles.Left;
		this.cancelButton.Location = new System.Drawing.Point(169, 76);
		this.cancelButton.Margin = new Padding(30, 3, 3, 3);
		this.cancelButton.Name = StringResolver.ResolveString(1506431416);
		this.cancelButton.Size = new System.Drawing.Size(57, 24);
		this.cancelButton.TabIndex = 21;
		this.cancelButton.Text = StringResolver.ResolveString(1506441135);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += this.CancelButton_Click;
		this.portLabel.Anchor = AnchorStyles.Right;
		this.portLabel.AutoSize = true;
		this.portLabel.Location = new System.Drawing.Point(64, 54);
		this.portLabel.Name = StringResolver.ResolveString(1506428472);
		this.portLabel.Size = new System.Drawing.Size(53, 12);
		this.portLabel.TabIndex = 18;
		this.portLabel.Text = StringResolver.ResolveString(1506428426);
		this.portTextBox.Location = new System.Drawing.Point(126, 45);
		this.portTextBox.Margin = new Padding(0);
		this.portTextBox.Name = StringResolver.ResolveString(1506428441);
		this.portTextBox.Size = new System.Drawing.Size(100, 21);
		this.portTextBox.TabIndex = 19;
		this.ipTextBox.Location = new System.Drawing.Point(126, 15);
		this.ipTextBox.Name = StringResolver.ResolveString(1506428520);
		this.ipTextBox.Size = new System.Drawing.Size(100, 21);
		this.ipTextBox.TabIndex = 29;
		this.ipLabel.AutoSize = true;
		this.ipLabel.Location = new System.Drawing.Point(58, 18);
		this.ipLabel.Name = StringResolver.ResolveString(1506428540);
		this.ipLabel.Size = new System.Drawing.Size(53, 12);
		this.ipLabel.TabIndex = 28;
		this.ipLabel.Text = StringResolver.ResolveString(1506428489);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(284, 112);
		base.ControlBox = false;
		base.Controls.Add(this.ipTextBox);
		base.Controls.Add(this.ipLabel);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.portLabel);
		base.Controls.Add(this.portTextBox);
		base.Name = StringResolver.ResolveString(1506428506);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringResolver.ResolveString(1506425260);
		base.Load += this.UdpSettingsForm_Load;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
	private IContainer components = null;
	private Button okButton;
	private Button cancelButton;
	private Label portLabel;
	private TextBox portTextBox;
	private TextBox ipTextBox;
	private Label ipLabel;
}
