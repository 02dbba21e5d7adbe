using System;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;

/// <summary>Edits one tone contact (name and code) inside a ContactDialog: the page of the DTMF and
/// 5-tone contact editors, which give the code's label, length, checks and record.</summary>
public abstract class ToneContactEditor : UserControl
{
    private RadioConfig config;
    private Form ownerForm;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel layoutPanel;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Label codeLabel;
    private TextBox codeTextBox;
    private Button saveButton;
    private Button returnButton;
    protected RadioDataHelper helper = new RadioDataHelper();
    private string codeLabelKey;

    protected ToneContactEditor(Form owner, RadioConfig radioConfig, string codeLabelKey, int codeLength)
    {
        ownerForm = owner;
        config = radioConfig;
        this.codeLabelKey = codeLabelKey;
        InitializeComponent();
        codeTextBox.MaxLength = codeLength;
    }

    protected abstract byte[] ContactName { get; }
    protected abstract byte[] ContactCode { get; }
    protected abstract bool NameTaken(string name, RadioConfig config);
    protected abstract bool CodeTaken(string code, RadioConfig config);
    protected abstract void Save(byte[] name, string code, RadioConfig config);

    private void ToneContactEditor_Load(object sender, EventArgs e)
    {
        nameLabel.Text = RadioDataHelper.ButtonLabels["ct_name"];
        codeLabel.Text = RadioDataHelper.ButtonLabels[codeLabelKey];
        saveButton.Text = RadioDataHelper.ButtonLabels["btn_save"];
        returnButton.Text = RadioDataHelper.ButtonLabels["btn_return"];
        nameTextBox.Text = helper.DecodeUnicodeName(ContactName);
        codeTextBox.Text = helper.DecodeAsciiName(ContactCode);
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        string name = nameTextBox.Text.Trim();
        string code = codeTextBox.Text.Trim();
        if (name == string.Empty)
        {
            BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels["tip_name_empty"]);
            nameTextBox.Focus();
            return;
        }
        if (NameTaken(name, config))
        {
            BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels["tip_name_exists"]);
            nameTextBox.Focus();
            return;
        }
        if (code == string.Empty)
        {
            BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels["dce_tip_code_empty"]);
            codeTextBox.Focus();
            return;
        }
        if (CodeTaken(code, config))
        {
            BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels["dce_tip_code_exists"]);
            codeTextBox.Focus();
            return;
        }
        Save(helper.EncodeUnicodeName(name, 33), code, config);
        this.ParentForm.Close();
    }

    private void ReturnButton_Click(object sender, EventArgs e)
    {
        this.ParentForm.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.layoutPanel = new TableLayoutPanel();
        this.nameLabel = new Label();
        this.nameTextBox = new TextBox();
        this.codeLabel = new Label();
        this.codeTextBox = new TextBox();
        this.saveButton = new Button();
        this.returnButton = new Button();
        this.layoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.ColumnCount = 2;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.nameLabel, 0, 1);
        this.layoutPanel.Controls.Add(this.nameTextBox, 1, 1);
        this.layoutPanel.Controls.Add(this.codeLabel, 0, 2);
        this.layoutPanel.Controls.Add(this.codeTextBox, 1, 2);
        this.layoutPanel.Controls.Add(this.saveButton, 0, 4);
        this.layoutPanel.Controls.Add(this.returnButton, 1, 4);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 0);
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 6;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.Size = new Size(438, 330);
        this.layoutPanel.TabIndex = 0;
        // 
        // nameLabel
        // 
        this.nameLabel.Anchor = AnchorStyles.Right;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = "Name";
        // 
        // nameTextBox
        // 
        this.nameTextBox.Anchor = AnchorStyles.Left;
        this.nameTextBox.Margin = new Padding(5, 3, 0, 3);
        this.nameTextBox.MaxLength = 16;
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new Size(200, 21);
        this.nameTextBox.TabIndex = 1;
        // 
        // codeLabel
        // 
        this.codeLabel.Anchor = AnchorStyles.Right;
        this.codeLabel.AutoSize = true;
        this.codeLabel.Name = "codeLabel";
        this.codeLabel.TabIndex = 2;
        this.codeLabel.Text = "Code";
        // 
        // codeTextBox
        // 
        this.codeTextBox.Anchor = AnchorStyles.Left;
        this.codeTextBox.Margin = new Padding(5, 3, 0, 3);
        this.codeTextBox.Name = "codeTextBox";
        this.codeTextBox.Size = new Size(200, 21);
        this.codeTextBox.TabIndex = 3;
        // 
        // saveButton
        // 
        this.saveButton.Anchor = AnchorStyles.Right;
        this.saveButton.Margin = new Padding(3, 3, 15, 3);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new Size(57, 24);
        this.saveButton.TabIndex = 4;
        this.saveButton.Text = "Save";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(this.SaveButton_Click);
        // 
        // returnButton
        // 
        this.returnButton.Anchor = AnchorStyles.Left;
        this.returnButton.Margin = new Padding(15, 3, 3, 3);
        this.returnButton.Name = "returnButton";
        this.returnButton.Size = new Size(57, 24);
        this.returnButton.TabIndex = 5;
        this.returnButton.Text = "Return";
        this.returnButton.UseVisualStyleBackColor = true;
        this.returnButton.Click += new EventHandler(this.ReturnButton_Click);
        // 
        // ToneContactEditor
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = "ToneContactEditor";
        this.Size = new Size(438, 330);
        this.Load += new EventHandler(this.ToneContactEditor_Load);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
