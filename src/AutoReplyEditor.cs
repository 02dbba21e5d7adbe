/*
 * Hosts the editor for one five-tone auto-reply entry: its reply message, reply delay and channel
 * flag. On Load it sets the label texts, fills the message list from the parent form's document
 * and then shows the entry's values. The delay box holds the stored delay multiplied by 20. When
 * the control is validated, the choices are written back into the entry and saved into the same
 * document. Every step reaches the document by casting ParentForm to ConfigEditorForm, so the
 * control must sit on such a form before it loads.
 */
using AppConfig.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class AutoReplyEditor : UserControl
{
    private IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private Label lbMSG;
    private ComboBox cbReplyMSG;
    private Label lbReplyMsgName;
    private ExNumericUpDown nudTimeInterval;
    private CheckBox cbChannelFlag;
    private Label lbTitle;
    private Label lbVIP;
    private RadioDataHelper helper = new RadioDataHelper();
    private FiveToneAutoReplyManager autoReplyManager = new FiveToneAutoReplyManager();
    private FIVE_TONE_AUTO_REPLY_T nowAutoReply = new FIVE_TONE_AUTO_REPLY_T();
    /// <summary>
    /// The entry is stored before InitializeComponent runs, so Load can show it.
    /// </summary>
    public AutoReplyEditor(FIVE_TONE_AUTO_REPLY_T item)
    {
        this.nowAutoReply = item;
        InitializeComponent();
    }
    /// <summary>
    /// The order matters: the combo box must be bound before LoadAutoReply sets SelectedValue, or
    /// no item would match.
    /// </summary>
    private void AutoReplyEditor_Load(object sender, EventArgs e)
    {
        this.ReloadUIText();
        this.BindReplyMessages();
        this.LoadAutoReply(nowAutoReply);
    }
    /// <summary>
    /// 重新加载UI文字
    /// </summary>
    private void ReloadUIText()
    {
        this.lbMSG.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437310)];
        this.lbReplyMsgName.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437257)];
        this.cbChannelFlag.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437268)];
        this.nudTimeInterval.MinimumText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437279)];
        this.lbVIP.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437354)];
        Model deviceInfo = helper.FindModel(helper.DecodeAsciiName(((ConfigEditorForm)this.ParentForm).Document.GetDeviceInfo().ucDeviceInfo));
        // The label shows only when the device's decoded model has the same code as the default
        // model.
        this.lbVIP.Visible = deviceInfo.ModelCode == RadioDataHelper.DefaultModel.ModelCode ? true : false;
    }

    /// <summary>
    /// 绑定回复信息下拉列表
    /// </summary>
    public void BindReplyMessages()
    {
        this.cbReplyMSG.DisplayMember = StringResolver.ResolveString(1506440810);
        this.cbReplyMSG.ValueMember = StringResolver.ResolveString(1506440822);
        this.cbReplyMSG.DataSource = autoReplyManager.GetMessageItems(((ConfigEditorForm)this.ParentForm).Document);
        helper.FitDropDownWidth(this.cbReplyMSG);
    }

    /// <summary>
    /// 加载自动回复数据
    /// </summary>
    public void LoadAutoReply(FIVE_TONE_AUTO_REPLY_T item)
    {
        this.nowAutoReply = item;
        // The title uses a 1-based number, so ucId 0 shows as 1.
        this.lbTitle.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506431202)] + StringResolver.ResolveString(1506437312) + (this.nowAutoReply.ucId + 1).ToString();
        this.cbReplyMSG.SelectedValue = this.nowAutoReply.ucReplyMsgId.ToString();
        // A stored delay of 3 gives 60 in the box. AddDataToTable divides by the same factor 20.
        this.nudTimeInterval.Value = helper.Multiply((int)this.nowAutoReply.ucReplyDelayTime, 20);
        // Called directly so the loaded value is snapped to the box's rules before the minimum
        // check.
        nudTimeInterval_ValueChanged(null, null);
        if (this.nudTimeInterval.Value == nudTimeInterval.Minimum)
        {
            this.nudTimeInterval.Text = this.nudTimeInterval.MinimumText;
        }
        this.cbChannelFlag.Checked = (this.nowAutoReply.ucChannelFree == 1 ? true : false);
    }
    /// <summary>
    /// 把数据添加到列表中
    /// </summary>
    private void AddDataToTable()
    {
        this.nowAutoReply.ucReplyMsgId = (byte)int.Parse(cbReplyMSG.SelectedValue.ToString());
        this.nowAutoReply.ucReplyDelayTime = (byte)helper.Divide((int)nudTimeInterval.Value, 20);
        this.nowAutoReply.ucChannelFree = (byte)(cbChannelFlag.Checked ? 1 : 0);
        autoReplyManager.SaveAutoReply(this.nowAutoReply, ((ConfigEditorForm)this.ParentForm).Document);
    }
    /// <summary>
    /// 资料验证完成之后进行
    /// </summary>
    private void AutoReplyEditor_Validated(object sender, EventArgs e)
    {
        // Saving happens here, after validation, and not on each change of a field.
        AddDataToTable();
    }

    private void tableLayoutPanel1_Click(object sender, EventArgs e)
    {
        // Clicking an empty part of the panel takes focus away from whichever input has it.
        this.tableLayoutPanel1.Select();
    }
    private void nudTimeInterval_ValueChanged(object sender, EventArgs e)
    {
        // Values below 20 snap to Minimum. Any other value is rounded to the nearest multiple of
        // 10, with halves rounded up: 45 becomes 50 and 43 becomes 40.
        if (nudTimeInterval.Value < 20) //小于20时设为最小值（无间隔）
        {
            nudTimeInterval.Value = nudTimeInterval.Minimum;
        }
        else
        {
            int u = (int)nudTimeInterval.Value % 10;
            if (u != 0) //当值不为十的倍数就变换为十的倍数
            {
                double d = (double)nudTimeInterval.Value / 10;
                // Setting Value here can raise this handler again. The new value is already a
                // multiple of 10, so the second pass changes nothing.
                nudTimeInterval.Value = (int)(Math.Round(d, MidpointRounding.AwayFromZero) * 10);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The delay box steps by 20 up to 5100, which is 255 times 20, the largest value a byte can
    /// hold.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.lbMSG = new Label();
        this.cbReplyMSG = new ComboBox();
        this.lbReplyMsgName = new Label();
        this.nudTimeInterval = new ExNumericUpDown();
        this.cbChannelFlag = new CheckBox();
        this.lbTitle = new Label();
        this.lbVIP = new Label();
        this.tableLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)(this.nudTimeInterval)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
        this.tableLayoutPanel1.Controls.Add(this.lbMSG, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.cbReplyMSG, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.lbReplyMsgName, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.nudTimeInterval, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.cbChannelFlag, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.lbTitle, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.lbVIP, 1, 6);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutPanel1.RowCount = 9;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.Size = new Size(415, 339);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new EventHandler(this.tableLayoutPanel1_Click);
        // 
        // lbMSG
        // 
        this.lbMSG.Anchor = AnchorStyles.Right;
        this.lbMSG.AutoSize = true;
        this.lbMSG.Location = new Point(139, 52);
        this.lbMSG.Name = StringResolver.ResolveString(1506437320);
        this.lbMSG.Size = new Size(65, 12);
        this.lbMSG.TabIndex = 0;
        this.lbMSG.Text = StringResolver.ResolveString(1506437343);
        // 
        // cbReplyMSG
        // 
        this.cbReplyMSG.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbReplyMSG.DropDownWidth = 420;
        this.cbReplyMSG.FormattingEnabled = true;
        this.cbReplyMSG.Location = new Point(212, 48);
        this.cbReplyMSG.Margin = new Padding(5, 3, 0, 3);
        this.cbReplyMSG.Name = StringResolver.ResolveString(1506437168);
        this.cbReplyMSG.Size = new Size(130, 20);
        this.cbReplyMSG.TabIndex = 1;
        // 
        // lbReplyMsgName
        // 
        this.lbReplyMsgName.Anchor = AnchorStyles.Right;
        this.lbReplyMsgName.AutoSize = true;
        this.lbReplyMsgName.Location = new Point(91, 78);
        this.lbReplyMsgName.Name = StringResolver.ResolveString(1506437127);
        this.lbReplyMsgName.Size = new Size(113, 12);
        this.lbReplyMsgName.TabIndex = 2;
        this.lbReplyMsgName.Text = StringResolver.ResolveString(1506437218);
        // 
        // nudTimeInterval
        // 
        this.nudTimeInterval.Arithmetic = true;
        this.nudTimeInterval.Increment = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.nudTimeInterval.Location = new Point(212, 74);
        this.nudTimeInterval.Margin = new Padding(5, 3, 0, 3);
        this.nudTimeInterval.Maximum = new decimal(new int[] {
        5100,
        0,
        0,
        0});
        this.nudTimeInterval.MaximumText = null;
        this.nudTimeInterval.MinimumText = StringResolver.ResolveString(1506438050);
        this.nudTimeInterval.Name = StringResolver.ResolveString(1506438059);
        this.nudTimeInterval.Size = new Size(130, 21);
        this.nudTimeInterval.TabIndex = 3;
        this.nudTimeInterval.ValueChanged += new EventHandler(this.nudTimeInterval_ValueChanged);
        // 
        // cbChannelFlag
        // 
        this.cbChannelFlag.Anchor = AnchorStyles.Right;
        this.cbChannelFlag.AutoSize = true;
        this.cbChannelFlag.CheckAlign = ContentAlignment.MiddleRight;
        this.cbChannelFlag.Location = new Point(132, 101);
        this.cbChannelFlag.Name = StringResolver.ResolveString(1506437243);
        this.cbChannelFlag.Size = new Size(72, 16);
        this.cbChannelFlag.TabIndex = 4;
        this.cbChannelFlag.Text = StringResolver.ResolveString(1506437203);
        this.cbChannelFlag.UseVisualStyleBackColor = true;
        // 
        // lbTitle
        // 
        this.lbTitle.AutoSize = true;
        this.lbTitle.BackColor = Color.LightSkyBlue;
        this.tableLayoutPanel1.SetColumnSpan(this.lbTitle, 4);
        this.lbTitle.Dock = DockStyle.Fill;
        this.lbTitle.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold);
        this.lbTitle.Location = new Point(0, 0);
        this.lbTitle.Margin = new Padding(0);
        this.lbTitle.Name = StringResolver.ResolveString(1506431213);
        this.lbTitle.Size = new Size(415, 25);
        this.lbTitle.TabIndex = 41;
        this.lbTitle.Text = StringResolver.ResolveString(1506431182);
        this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lbVIP
        // 
        this.lbVIP.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.lbVIP, 2);
        this.lbVIP.Dock = DockStyle.Fill;
        this.lbVIP.Font = new Font(StringResolver.ResolveString(1506439656), 14F);
        this.lbVIP.ForeColor = Color.Fuchsia;
        this.lbVIP.Location = new Point(23, 140);
        this.lbVIP.Name = StringResolver.ResolveString(1506438142);
        this.lbVIP.Size = new Size(368, 30);
        this.lbVIP.TabIndex = 42;
        this.lbVIP.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // AutoReplyEditor
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.ResolveString(1506431017);
        this.Size = new Size(415, 339);
        this.Load += new EventHandler(this.AutoReplyEditor_Load);
        this.Validated += new EventHandler(this.AutoReplyEditor_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((ISupportInitialize)(this.nudTimeInterval)).EndInit();
        this.ResumeLayout(false);
    }
}
