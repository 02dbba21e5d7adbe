/*
 * A user control edits one DTMF_MSG_T. On Load it sets captions, binds the system list from the
 * parent ConfigEditorForm's Document, and copies the struct's fields into the controls. Timing
 * fields are stored as bytes and shown ten times larger in the numeric boxes. The key and Leave
 * handlers filter and trim the sequence text, and the lead handler snaps its value to steps of
 * ten. When the control validates, StoreMessage copies the controls back into the held struct and
 * hands it to the message helper together with the Document.
 */
using System;
using System.Windows.Forms;

using AppConfig.Model;
using BFDX_Common;
using BFDX.Windows.Forms;
using BFDX;

public sealed class DtmfMessageEditor : UserControl
{
    /// <summary>
    /// Owner for the error box that appears when the sequence is left empty.
    /// </summary>
    private Form ownerForm;

    private System.ComponentModel.IContainer components;

    private TableLayoutPanel tableLayoutPanel1;

    private Label label4;

    private ComboBox comboBox_groupid;

    private Label label6;

    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_per;

    private Label label7;

    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_lead;

    private Label label8;

    private TextBox textBox_str;

    private Label label9;

    private Label label10;

    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_keepwave;

    private CheckBox checkBox_OK;

    private CheckBox checkBox_Resend;
    
    private Label label11;


    private RadioDataHelper dataHelper = new RadioDataHelper();

    private DtmfMessageHelper messageHelper = new DtmfMessageHelper();

    /// <summary>
    /// Working copy of the message. LoadMessage replaces it, and StoreMessage writes the control
    /// values into it before saving.
    /// </summary>
    private DTMF_MSG_T dtmfMessage = default(DTMF_MSG_T);


    /// <summary>
    /// Only stores the owner and the message. The controls are filled later, in the Load handler,
    /// because binding needs ParentForm, which is not yet set here.
    /// </summary>
    public DtmfMessageEditor(Form owner, DTMF_MSG_T message)
    {
        this.ownerForm = owner;
        dtmfMessage = message;
        InitializeComponent();
    }

    /// <summary>
    /// Order matters here. The combo box must be bound before LoadMessage sets its SelectedValue,
    /// so that the value can be matched against the bound items.
    /// </summary>
    private void DTMF_MSGCtrl_Load(object sender, EventArgs eventArgs)
    {
        ApplyTexts();
        BindSystems();
        LoadMessage(dtmfMessage);
    }

    private void ApplyTexts()
    {
        label4.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439142)];
        label6.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439153)];
        label7.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439164)];
        label8.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439111)];
        label9.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437840)];
        label10.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439122)];
        checkBox_OK.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439133)];
        checkBox_Resend.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506438952)];
        numericUpDown_lead.MinimumText = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437279)];
    }
    /// <summary>
    /// Casts ParentForm to ConfigEditorForm, so the control must sit on that form when it loads.
    /// LoadMessage selects an item by the id's string form, and StoreMessage parses the selected
    /// value back to a byte.
    /// </summary>
    public void BindSystems()
    {
        comboBox_groupid.ValueMember = StringResolver.ResolveString(1506440822);
        comboBox_groupid.DisplayMember = StringResolver.ResolveString(1506440810);
        comboBox_groupid.DataSource = this.messageHelper.GetSystemItems(((ConfigEditorForm)ParentForm).Document);
        dataHelper.FitDropDownWidth(comboBox_groupid);
    }

    public void LoadMessage(DTMF_MSG_T message)
    {
        dtmfMessage = message;
        // The header shows the id one-based, e.g. a ucId of 0 appears as 1.
        label11.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506438963)] + ": " + (dtmfMessage.ucId + 1).ToString();
        comboBox_groupid.SelectedValue = dtmfMessage.ucSysId.ToString();
        // When no item matches the stored id, SelectedValue stays null, so the first item is
        // chosen and is saved on the next store.
        if (comboBox_groupid.SelectedValue == null) {
            comboBox_groupid.SelectedIndex = 0;
        }
        // Shown values are the stored byte times ten, e.g. a stored 14 shows as 140. The 2550
        // maximum keeps the divided value within a byte (255).
        numericUpDown_per.Value = dataHelper.Multiply(dtmfMessage.ucPreWaveTime, 10);
        numericUpDown_lead.Value = dataHelper.Multiply(dtmfMessage.ucFstToneLenExTime, 10);
        // Applies the snapping rule directly, because assigning an unchanged Value raises no
        // ValueChanged event. At Minimum the box then shows MinimumText instead of a number.
        numericUpDown_lead_ValueChanged(null, null);
        if (numericUpDown_lead.Value == numericUpDown_lead.Minimum) {
            numericUpDown_lead.Text = numericUpDown_lead.MinimumText;
        }
        textBox_str.Text = dataHelper.ToDisplayText(dataHelper.DecodeAsciiName(dtmfMessage.ucnSequence));
        numericUpDown_keepwave.Value = dataHelper.Multiply(dtmfMessage.ucKeepWaveTime, 10);
        checkBox_OK.Checked = dtmfMessage.ucExpectReply == 1;
        checkBox_Resend.Checked = dtmfMessage.ucReSendMsg == 1;
    }

    private void StoreMessage()
    {
        // Requires a selected item. The parsed int is narrowed to a byte.
        dtmfMessage.ucSysId = (byte)int.Parse(comboBox_groupid.SelectedValue.ToString());
        // Dividing by ten reverses LoadMessage's scaling, e.g. 140 is stored as 14.
        dtmfMessage.ucPreWaveTime = (byte)dataHelper.Divide((int)numericUpDown_per.Value, 10);
        dtmfMessage.ucFstToneLenExTime = (byte)dataHelper.Divide((int)numericUpDown_lead.Value, 10);
        int num = 0;
        // The sequence is trimmed, cut with a limit of 16 by TruncateWithGroups (whose count
        // output is unused here), passed through ConvertAbbreviations, and encoded with length 16.
        string sequence = dataHelper.ConvertAbbreviations(dataHelper.TruncateWithGroups(textBox_str.Text.Trim(), 16, ref num));
        dtmfMessage.ucnSequence = dataHelper.EncodeAsciiName(sequence, 16);
        dtmfMessage.ucKeepWaveTime = (byte)dataHelper.Divide((int)numericUpDown_keepwave.Value, 10);
        dtmfMessage.ucExpectReply = (byte)(checkBox_OK.Checked ? 1 : 0);
        dtmfMessage.ucReSendMsg = (byte)(checkBox_Resend.Checked ? 1 : 0);
        messageHelper.SaveMessage(dtmfMessage, ((ConfigEditorForm)ParentForm).Document);
    }

    /// <summary>
    /// Accepts letters, digits, backspace (8) and ( ) # *, and swallows every other key. Backspace
    /// and those symbols pass unchanged. Letters are upper-cased first, e.g. 'a' is checked as 'A',
    /// and are then rejected if they occur in the AreaMode.Dtmf display string.
    /// </summary>
    private void textBox_str_KeyPress(object sender, KeyPressEventArgs keyPressEventArgs)
    {
        if (!char.IsLetterOrDigit(keyPressEventArgs.KeyChar) && keyPressEventArgs.KeyChar != 8 && keyPressEventArgs.KeyChar != '(' && keyPressEventArgs.KeyChar != ')' && keyPressEventArgs.KeyChar != '#' && keyPressEventArgs.KeyChar != '*')
        {
            keyPressEventArgs.Handled = true;
            return;
        }
        if (keyPressEventArgs.KeyChar == 8 || keyPressEventArgs.KeyChar == '(' || keyPressEventArgs.KeyChar == ')' || keyPressEventArgs.KeyChar == '#' || keyPressEventArgs.KeyChar == '*')
        {
            return;
        }
        if (char.IsLower(keyPressEventArgs.KeyChar))
        {
            char c = keyPressEventArgs.KeyChar;
            keyPressEventArgs.KeyChar = c.ToString().ToUpper().ToCharArray()[0];
        }
        if (dataHelper.GetModeDisplayName(CallDefinitions.AreaMode.Dtmf).IndexOf(keyPressEventArgs.KeyChar) >= 0)
        {
            keyPressEventArgs.Handled = true;
        }
    }

    /// <summary>
    /// An empty entry gets an error box and is replaced by a default string. The text is then
    /// trimmed and cut with a limit of 16, while the box itself accepts up to 64 characters.
    /// </summary>
    private void textBox_str_Leave(object sender, EventArgs eventArgs)
    {
        TextBox textBox = (TextBox)sender;
        CheckSequenceNotEmpty(sender, null);
        int num = 0;
        textBox.Text = dataHelper.TruncateWithGroups(textBox.Text.Trim(), 16, ref num);
    }

    /// <summary>
    /// Clicking empty table space moves focus to the panel, so an edited text box runs its Leave
    /// handling.
    /// </summary>
    private void DTMF_MSGCtrl_Click(object sender, EventArgs eventArgs)
    {
        tableLayoutPanel1.Select();
    }

    /// <summary>
    /// Edits reach the document only here, once the whole control validates after focus leaves it.
    /// </summary>
    private void DTMF_MSGCtrl_Validated(object sender, EventArgs eventArgs)
    {
        StoreMessage();
    }

    /// <summary>
    /// Values below 10 snap to Minimum. Other values round to the nearest multiple of ten, with
    /// halves away from zero, e.g. 25 becomes 30 and 24 becomes 20. Setting Value raises this
    /// handler again, and that second pass finds no remainder and stops.
    /// </summary>
    private void numericUpDown_lead_ValueChanged(object sender, EventArgs eventArgs)
    {
        if (numericUpDown_lead.Value < 10)
        {
            numericUpDown_lead.Value = numericUpDown_lead.Minimum;
            return;
        }
        int num = (int)numericUpDown_lead.Value % 10;
        if (num != 0)
        {
            double num2 = (double)numericUpDown_lead.Value / 10.0;
            numericUpDown_lead.Value = (int)(Math.Round(num2, MidpointRounding.AwayFromZero) * 10.0);
        }
    }

    private void CheckSequenceNotEmpty(object sender, EventArgs eventArgs)
    {
        if (textBox_str.Text.Trim() == string.Empty)
        {
            DialogResult dialogResult = BFDX_MessageBox.ErrorMessage(ownerForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437947)]);
            textBox_str.Text = StringResolver.ResolveString(1506437894);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: four columns, with fixed 20-pixel outer columns and two half-width middle
    /// ones. Captions sit right-aligned in column 1, editors sit in column 2, and the title spans
    /// row 0. The time boxes step by 10 up to 2550. new decimal(int[]) takes low, mid, high and
    /// flag words, so {2550,0,0,0} is 2550. ApplyTexts replaces the lead box's MinimumText set
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.label4 = new System.Windows.Forms.Label();
        this.comboBox_groupid = new System.Windows.Forms.ComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.numericUpDown_per = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label7 = new System.Windows.Forms.Label();
        this.numericUpDown_lead = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label8 = new System.Windows.Forms.Label();
        this.textBox_str = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.numericUpDown_keepwave = new BFDX.Windows.Forms.ExNumericUpDown();
        this.checkBox_OK = new System.Windows.Forms.CheckBox();
        this.checkBox_Resend = new System.Windows.Forms.CheckBox();
        this.label11 = new System.Windows.Forms.Label();
        this.tableLayoutPanel1.SuspendLayout();
        this.numericUpDown_per.BeginInit();
        this.numericUpDown_lead.BeginInit();
        this.numericUpDown_keepwave.BeginInit();
        this.SuspendLayout();
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20));
        this.tableLayoutPanel1.Controls.Add(this.label4, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.comboBox_groupid, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.label6, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.numericUpDown_per, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.label7, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.numericUpDown_lead, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.label8, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.textBox_str, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.label9, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.label10, 1, 7);
        this.tableLayoutPanel1.Controls.Add(this.numericUpDown_keepwave, 2, 7);
        this.tableLayoutPanel1.Controls.Add(this.checkBox_OK, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.checkBox_Resend, 1, 9);
        this.tableLayoutPanel1.Controls.Add(this.label11, 0, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 12;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(520, 438);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.DTMF_MSGCtrl_Click);
        this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(195, 52);
        this.label4.Margin = new System.Windows.Forms.Padding(0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(65, 12);
        this.label4.TabIndex = 0;
        this.label4.Text = "label4";
        this.comboBox_groupid.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.comboBox_groupid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox_groupid.DropDownWidth = 140;
        this.comboBox_groupid.FormattingEnabled = true;
        this.comboBox_groupid.Location = new System.Drawing.Point(265, 48);
        this.comboBox_groupid.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.comboBox_groupid.Name = "comboBox_groupid";
        this.comboBox_groupid.Size = new System.Drawing.Size(130, 20);
        this.comboBox_groupid.TabIndex = 1;
        this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(135, 78);
        this.label6.Margin = new System.Windows.Forms.Padding(0);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(125, 12);
        this.label6.TabIndex = 2;
        this.label6.Text = "label6";
        this.numericUpDown_per.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.numericUpDown_per.Arithmetic = true;
        BFDX.Windows.Forms.ExNumericUpDown perIncrementBox = this.numericUpDown_per;
        int[] increment = new int[]
        {
            10, 0, 0, 0
        };
        perIncrementBox.Increment = new decimal(increment);
        this.numericUpDown_per.Location = new System.Drawing.Point(265, 74);
        this.numericUpDown_per.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        BFDX.Windows.Forms.ExNumericUpDown perMaximumBox = this.numericUpDown_per;
        int[] maximum = new int[]
        {
            2550, 0, 0, 0
        };
        perMaximumBox.Maximum = new decimal(maximum);
        this.numericUpDown_per.MaximumText = null;
        this.numericUpDown_per.MinimumText = null;
        this.numericUpDown_per.Name = "numericUpDown_per";
        this.numericUpDown_per.Size = new System.Drawing.Size(130, 21);
        this.numericUpDown_per.TabIndex = 3;
        BFDX.Windows.Forms.ExNumericUpDown perValueBox = this.numericUpDown_per;
        int[] value = new int[]
        {
            140, 0, 0, 0
        };
        perValueBox.Value = new decimal(value);
        this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(123, 105);
        this.label7.Margin = new System.Windows.Forms.Padding(0);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(137, 12);
        this.label7.TabIndex = 4;
        this.label7.Text = "label7";
        this.numericUpDown_lead.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.numericUpDown_lead.Arithmetic = true;
        BFDX.Windows.Forms.ExNumericUpDown leadIncrementBox = this.numericUpDown_lead;
        int[] increment2 = new int[]
        {
            10, 0, 0, 0
        };
        leadIncrementBox.Increment = new decimal(increment2);
        this.numericUpDown_lead.Location = new System.Drawing.Point(265, 101);
        this.numericUpDown_lead.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        BFDX.Windows.Forms.ExNumericUpDown leadMaximumBox = this.numericUpDown_lead;
        int[] maximum2 = new int[]
        {
            2550, 0, 0, 0
        };
        leadMaximumBox.Maximum = new decimal(maximum2);
        this.numericUpDown_lead.MaximumText = null;
        this.numericUpDown_lead.MinimumText = "disable";
        this.numericUpDown_lead.Name = "numericUpDown_lead";
        this.numericUpDown_lead.Size = new System.Drawing.Size(130, 21);
        this.numericUpDown_lead.TabIndex = 5;
        this.numericUpDown_lead.ValueChanged += new System.EventHandler(this.numericUpDown_lead_ValueChanged);
        this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(219, 132);
        this.label8.Margin = new System.Windows.Forms.Padding(0);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(41, 12);
        this.label8.TabIndex = 6;
        this.label8.Text = "label8";
        this.textBox_str.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBox_str.Location = new System.Drawing.Point(265, 128);
        this.textBox_str.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        this.textBox_str.MaxLength = 64;
        this.textBox_str.Name = "textBox_str";
        this.textBox_str.Size = new System.Drawing.Size(130, 21);
        this.textBox_str.TabIndex = 7;
        this.textBox_str.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_str_KeyPress);
        this.textBox_str.Leave += new System.EventHandler(this.textBox_str_Leave);
        this.label9.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.label9, 2);
        this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label9.ForeColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.label9.Location = new System.Drawing.Point(20, 152);
        this.label9.Margin = new System.Windows.Forms.Padding(0);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(480, 25);
        this.label9.TabIndex = 8;
        this.label9.Text = "label9";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(123, 184);
        this.label10.Margin = new System.Windows.Forms.Padding(0);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(137, 12);
        this.label10.TabIndex = 9;
        this.label10.Text = "label10";
        this.numericUpDown_keepwave.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.numericUpDown_keepwave.Arithmetic = true;
        BFDX.Windows.Forms.ExNumericUpDown keepIncrementBox = this.numericUpDown_keepwave;
        int[] increment3 = new int[]
        {
            10, 0, 0, 0
        };
        keepIncrementBox.Increment = new decimal(increment3);
        this.numericUpDown_keepwave.Location = new System.Drawing.Point(265, 180);
        this.numericUpDown_keepwave.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
        BFDX.Windows.Forms.ExNumericUpDown keepMaximumBox = this.numericUpDown_keepwave;
        int[] maximum3 = new int[]
        {
            2550, 0, 0, 0
        };
        keepMaximumBox.Maximum = new decimal(maximum3);
        this.numericUpDown_keepwave.MaximumText = null;
        this.numericUpDown_keepwave.MinimumText = null;
        this.numericUpDown_keepwave.Name = "numericUpDown_keepwave";
        this.numericUpDown_keepwave.Size = new System.Drawing.Size(130, 21);
        this.numericUpDown_keepwave.TabIndex = 10;
        BFDX.Windows.Forms.ExNumericUpDown keepValueBox = this.numericUpDown_keepwave;
        int[] value2 = new int[]
        {
            100, 0, 0, 0
        };
        keepValueBox.Value = new decimal(value2);
        this.checkBox_OK.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBox_OK.AutoSize = true;
        this.checkBox_OK.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBox_OK.Location = new System.Drawing.Point(185, 207);
        this.checkBox_OK.Name = "checkBox_OK";
        this.checkBox_OK.Size = new System.Drawing.Size(72, 16);
        this.checkBox_OK.TabIndex = 11;
        this.checkBox_OK.Text = "checkBox1";
        this.checkBox_OK.UseVisualStyleBackColor = true;
        this.checkBox_Resend.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBox_Resend.AutoSize = true;
        this.checkBox_Resend.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBox_Resend.Location = new System.Drawing.Point(185, 229);
        this.checkBox_Resend.Name = "checkBox_Resend";
        this.checkBox_Resend.Size = new System.Drawing.Size(72, 16);
        this.checkBox_Resend.TabIndex = 12;
        this.checkBox_Resend.Text = "checkBox1";
        this.checkBox_Resend.UseVisualStyleBackColor = true;
        this.label11.AutoSize = true;
        this.label11.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tableLayoutPanel1.SetColumnSpan(this.label11, 4);
        this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label11.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Bold);
        this.label11.Location = new System.Drawing.Point(0, 0);
        this.label11.Margin = new System.Windows.Forms.Padding(0);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(520, 25);
        this.label11.TabIndex = 40;
        this.label11.Text = "DTMF编码设置";
        this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.tableLayoutPanel1);
        base.Name = "DTMF_MSGCtrl";
        base.Size = new System.Drawing.Size(520, 438);
        base.Load += new System.EventHandler(this.DTMF_MSGCtrl_Load);
        base.Validated += new System.EventHandler(this.DTMF_MSGCtrl_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.numericUpDown_per.EndInit();
        this.numericUpDown_lead.EndInit();
        this.numericUpDown_keepwave.EndInit();
        base.ResumeLayout(false);
    }
}
