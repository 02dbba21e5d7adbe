/*
 * A WinForms user control that shows one five-tone message for editing and writes it back to the
 * document of its parent form. On Load it sets the localized texts, fills the system drop-down and
 * the three sequence drop-downs from FiveToneMessageManager, and then shows the stored message. On
 * Validated it copies the controls back into the message field and saves it through the same
 * manager. The control must be inside a ConfigEditorForm by the time Load runs, because each list
 * and the save cast ParentForm to that type to reach its Document.
 */
using AppConfig.Model;
using BFDX_Common;
using System;
using System.Windows.Forms;

/// <summary>
/// 五音信息设置的控件
/// </summary>
public sealed class FiveToneMessageEditor : UserControl
{
    private System.ComponentModel.IContainer container;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private ComboBox comboBoxFiveToneSys;
    private Label label2;
    private ComboBox comboBoxFstSequence;
    private Label label3;
    private ComboBox comboBoxSecSequence;
    private ComboBox comboBoxThdSequence;
    private Label label4;
    private Label label6;
    private BFDX.Windows.Forms.ExNumericUpDown exNumericUpDown1;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private Label label5;

    /// <summary>
    /// Supplies drop-down width fitting, plus the Multiply and Divide calls used for the hold-time
    /// value.
    /// </summary>
    private RadioDataHelper radioDataHelper = new RadioDataHelper();

    /// <summary>
    /// Builds the list items, and saves the edited message into the parent form's document.
    /// </summary>
    private FiveToneMessageManager messageManager = new FiveToneMessageManager();

    /// <summary>
    /// 五音信息
    /// </summary>
    private FIVE_TONE_MSG_T message = default(FIVE_TONE_MSG_T);

    /// <summary>
    /// Only stores the message; the lists and fields are filled later in Load, since a control has
    /// no ParentForm during its constructor for the casts in RefreshLists.
    /// </summary>
    public FiveToneMessageEditor(FIVE_TONE_MSG_T message)
    {
        this.message = message;

        this.InitializeComponent();
    }

    /// <summary>
    /// Order matters: the drop-downs need their data sources before ShowMessage can select values
    /// in them.
    /// </summary>
    private void DialogSignalSetFrm_Load(object sender, EventArgs e)
    {
        this.SetResource();
        this.RefreshLists();
        this.ShowMessage(this.message);
    }

    /// <summary>
    /// 初始化文字资源
    /// </summary>
    private void SetResource()
    {
        this.label1.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506432889)];
        this.label2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506432836)];
        this.label3.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506432847)];
        this.label4.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506432858)];
        this.label6.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506439122)];
        this.checkBox1.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506439133)];
        this.checkBox2.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506438952)];
    }

    /// <summary>
    /// 初始化所有下拉列表
    /// </summary>
    public void RefreshLists()
    {
        this.LoadSystemList();
        this.LoadSequenceLists();
    }

    /// <summary>
    /// 初始化五音同步系统下拉列表
    /// </summary>
    public void LoadSystemList()
    {
        // DisplayMember and ValueMember are set before DataSource, so items bind with Key as
        // SelectedValue and Value as the shown text.
        this.comboBoxFiveToneSys.DisplayMember = "Value";
        this.comboBoxFiveToneSys.ValueMember = "Key";
        this.comboBoxFiveToneSys.DataSource = this.messageManager.GetSystemItems(((ConfigEditorForm)this.ParentForm).Document);
        this.radioDataHelper.FitDropDownWidth(this.comboBoxFiveToneSys);
    }

    /// <summary>
    /// 初始化第一、第二、第三序列下拉列表
    /// </summary>
    public void LoadSequenceLists()
    {
        this.comboBoxFstSequence.DisplayMember = "Value";
        this.comboBoxFstSequence.ValueMember = "Key";
        // The first sequence list is built with false, and the second and third with true. Each
        // box gets its own list from a separate call, so their selections do not follow one
        // another as they would on a shared data source.
        this.comboBoxFstSequence.DataSource = this.messageManager.GetSequenceItems(false, ((ConfigEditorForm)this.ParentForm).Document);
        this.radioDataHelper.FitDropDownWidth(this.comboBoxFstSequence);
        this.comboBoxSecSequence.DisplayMember = "Value";
        this.comboBoxSecSequence.ValueMember = "Key";
        this.comboBoxSecSequence.DataSource = this.messageManager.GetSequenceItems(true, ((ConfigEditorForm)this.ParentForm).Document);
        this.radioDataHelper.FitDropDownWidth(this.comboBoxSecSequence);
        this.comboBoxThdSequence.DisplayMember = "Value";
        this.comboBoxThdSequence.ValueMember = "Key";
        this.comboBoxThdSequence.DataSource = this.messageManager.GetSequenceItems(true, ((ConfigEditorForm)this.ParentForm).Document);
        this.radioDataHelper.FitDropDownWidth(this.comboBoxThdSequence);
    }

    /// <summary>
    /// 绑定五音信息
    /// </summary>
    /// <param name="message"></param>
    public void ShowMessage(FIVE_TONE_MSG_T message)
    {
        // Stores the message so a later save writes the same record. Each combo is selected by the
        // id as a string to match the string keys; when no item has that key, SelectedValue stays
        // null and the first item is chosen instead.
        this.message = message;
        this.label5.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506432677)] + ":" + (this.message.ucId + 1);
        this.comboBoxFiveToneSys.SelectedValue = this.message.ucFiveToneSysId.ToString();
        if (this.comboBoxFiveToneSys.SelectedValue == null)
        {
            this.comboBoxFiveToneSys.SelectedIndex = 0;
        }
        this.comboBoxFstSequence.SelectedValue = this.message.ucFstSequenceId.ToString();
        if (this.comboBoxFstSequence.SelectedValue == null)
        {
            this.comboBoxFstSequence.SelectedIndex = 0;
        }
        // Called directly so the enabled state of the later boxes follows the loaded value, even
        // when setting SelectedValue raised no change event.
        this.comboBoxFstSequence_SelectedValueChanged(null, null);
        this.comboBoxSecSequence.SelectedValue = this.message.ucSecSequenceId.ToString();
        if (this.comboBoxSecSequence.SelectedValue == null)
        {
            this.comboBoxSecSequence.SelectedIndex = 0;
        }
        // Runs after the first handler, so the third box's enabled state ends up decided by the
        // second box's key.
        this.comboBoxSecSequence_SelectedValueChanged(null, null);
        this.comboBoxThdSequence.SelectedValue = this.message.ucThdSequenceId.ToString();
        if (this.comboBoxThdSequence.SelectedValue == null)
        {
            this.comboBoxThdSequence.SelectedIndex = 0;
        }
        // The stored byte goes through Multiply with factor 10 for display and through Divide with
        // 10 on save. The control's step of 10 and its maximum of 2550, ten times the byte maximum
        // of 255, use that same scale.
        this.exNumericUpDown1.Value = (decimal)this.radioDataHelper.Multiply((int)this.message.ucKeepWaveTime, 10);
        // A flag byte counts as checked only when it is exactly 1; saving writes 1 or 0.
        this.checkBox1.Checked = this.message.ucExpectReply == 1;
        this.checkBox2.Checked = this.message.ucReSendMsg == 1;
    }

    /// <summary>
    /// 将编辑好的五音信息设置到Model
    /// </summary>
    private void SetUIToMessage()
    {
        // Selected values are the string keys, parsed and narrowed to bytes to fill the message
        // before SaveMessage stores it.
        this.message.ucFiveToneSysId = (byte)int.Parse(this.comboBoxFiveToneSys.SelectedValue.ToString());
        this.message.ucFstSequenceId = (byte)int.Parse(this.comboBoxFstSequence.SelectedValue.ToString());
        this.message.ucSecSequenceId = (byte)int.Parse(this.comboBoxSecSequence.SelectedValue.ToString());
        this.message.ucThdSequenceId = (byte)int.Parse(this.comboBoxThdSequence.SelectedValue.ToString());
        this.message.ucKeepWaveTime = (byte)this.radioDataHelper.Divide((int)this.exNumericUpDown1.Value, 10);
        this.message.ucExpectReply = (this.checkBox1.Checked ? ((byte)1) : ((byte)0));
        this.message.ucReSendMsg = (this.checkBox2.Checked ? ((byte)1) : ((byte)0));
        this.messageManager.SaveMessage(this.message, ((ConfigEditorForm)this.ParentForm).Document);
    }

    /// <summary>
    /// 修改值后保存到Model
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DialogSignalSetFrm_Validated(object sender, EventArgs e)
    {
        // Runs after the control loses focus and passes validation, so edits reach the document
        // without an explicit save step.
        this.SetUIToMessage();
    }

    /// <summary>
    /// 页面点击事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DialogSignalSetFrm_Click(object sender, EventArgs e)
    {
        // Clicking empty panel space moves focus to the panel, taking it off any child control
        // being edited.
        this.tableLayoutPanel1.Select();
    }

    private void comboBoxFstSequence_SelectedValueChanged(object sender, EventArgs e)
    {
        // A key of 255 in the first sequence disables both later boxes and any other key enables
        // them; a null selection leaves them as they are.
        ListItem listItem = this.comboBoxFstSequence.SelectedItem as ListItem;
        if (listItem != null)
        {
            string key = listItem.Key;
            int num = 255;
            if (!(key == num.ToString()))
            {
                this.comboBoxSecSequence.Enabled = true;
                this.comboBoxThdSequence.Enabled = true;
                return;
            }
            this.comboBoxSecSequence.Enabled = false;
            this.comboBoxThdSequence.Enabled = false;
        }
    }

    private void comboBoxSecSequence_SelectedValueChanged(object sender, EventArgs e)
    {
        // Same rule one level down: key 255 in the second sequence disables only the third box.
        ListItem listItem = this.comboBoxSecSequence.SelectedItem as ListItem;
        if (listItem != null)
        {
            string key = listItem.Key;
            int num = 255;
            if (!(key == num.ToString()))
            {
                this.comboBoxThdSequence.Enabled = true;
                return;
            }
            this.comboBoxThdSequence.Enabled = false;
        }
    }

    /// <summary>
    /// Disposes the component container when there is one, then the base control along with its
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.container != null)
        {
            this.container.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a four-column table with fixed 20 and 21 pixel outer columns. A title label spans all
    /// columns in the top row, labels sit right-aligned in column 1 and inputs in column 2. It
    /// wires Load, Validated, the panel Click and the change handlers of the first two sequence
    /// boxes. Control names and initial texts come from StringResolver, and SetResource and
    /// ShowMessage replace the visible texts on Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.label1 = new Label();
        this.comboBoxFiveToneSys = new ComboBox();
        this.label2 = new Label();
        this.comboBoxFstSequence = new ComboBox();
        this.label3 = new Label();
        this.comboBoxSecSequence = new ComboBox();
        this.comboBoxThdSequence = new ComboBox();
        this.label4 = new Label();
        this.label6 = new Label();
        this.exNumericUpDown1 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.checkBox1 = new CheckBox();
        this.checkBox2 = new CheckBox();
        this.label5 = new Label();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.exNumericUpDown1).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
        this.tableLayoutPanel1.Controls.Add(this.label1, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxFiveToneSys, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.label2, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxFstSequence, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.label3, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxSecSequence, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxThdSequence, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.label4, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.label6, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.exNumericUpDown1, 2, 6);
        this.tableLayoutPanel1.Controls.Add(this.checkBox1, 1, 7);
        this.tableLayoutPanel1.Controls.Add(this.checkBox2, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutPanel1.RowCount = 11;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(397, 381);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new EventHandler(this.DialogSignalSetFrm_Click);
        // 
        // label1
        // 
        this.label1.Anchor = AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(118, 52);
        this.label1.Name = StringResolver.ResolveString(1506432688);
        this.label1.Size = new System.Drawing.Size(77, 12);
        this.label1.TabIndex = 0;
        this.label1.Text = StringResolver.ResolveString(1506432650);
        // 
        // comboBoxFiveToneSys
        // 
        this.comboBoxFiveToneSys.Anchor = AnchorStyles.Left;
        this.comboBoxFiveToneSys.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxFiveToneSys.DropDownWidth = 280;
        this.comboBoxFiveToneSys.FormattingEnabled = true;
        this.comboBoxFiveToneSys.Location = new System.Drawing.Point(203, 48);
        this.comboBoxFiveToneSys.Margin = new Padding(5, 3, 0, 3);
        this.comboBoxFiveToneSys.Name = StringResolver.ResolveString(1506432669);
        this.comboBoxFiveToneSys.Size = new System.Drawing.Size(121, 20);
        this.comboBoxFiveToneSys.TabIndex = 1;
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(130, 78);
        this.label2.Name = StringResolver.ResolveString(1506432759);
        this.label2.Size = new System.Drawing.Size(65, 12);
        this.label2.TabIndex = 2;
        this.label2.Text = StringResolver.ResolveString(1506432720);
        // 
        // comboBoxFstSequence
        // 
        this.comboBoxFstSequence.Anchor = AnchorStyles.Left;
        this.comboBoxFstSequence.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxFstSequence.DropDownWidth = 520;
        this.comboBoxFstSequence.FormattingEnabled = true;
        this.comboBoxFstSequence.Location = new System.Drawing.Point(203, 74);
        this.comboBoxFstSequence.Margin = new Padding(5, 3, 0, 3);
        this.comboBoxFstSequence.Name = StringResolver.ResolveString(1506432545);
        this.comboBoxFstSequence.Size = new System.Drawing.Size(121, 20);
        this.comboBoxFstSequence.TabIndex = 3;
        this.comboBoxFstSequence.SelectedValueChanged += new EventHandler(this.comboBoxFstSequence_SelectedValueChanged);
        // 
        // label3
        // 
        this.label3.Anchor = AnchorStyles.Right;
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(130, 104);
        this.label3.Name = StringResolver.ResolveString(1506432571);
        this.label3.Size = new System.Drawing.Size(65, 12);
        this.label3.TabIndex = 4;
        this.label3.Text = StringResolver.ResolveString(1506432533);
        // 
        // comboBoxSecSequence
        // 
        this.comboBoxSecSequence.Anchor = AnchorStyles.Left;
        this.comboBoxSecSequence.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSecSequence.DropDownWidth = 520;
        this.comboBoxSecSequence.FormattingEnabled = true;
        this.comboBoxSecSequence.Location = new System.Drawing.Point(203, 100);
        this.comboBoxSecSequence.Margin = new Padding(5, 3, 0, 3);
        this.comboBoxSecSequence.Name = StringResolver.ResolveString(1506432614);
        this.comboBoxSecSequence.Size = new System.Drawing.Size(121, 20);
        this.comboBoxSecSequence.TabIndex = 5;
        this.comboBoxSecSequence.SelectedValueChanged += new EventHandler(this.comboBoxSecSequence_SelectedValueChanged);
        // 
        // comboBoxThdSequence
        // 
        this.comboBoxThdSequence.Anchor = AnchorStyles.Left;
        this.comboBoxThdSequence.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxThdSequence.DropDownWidth = 520;
        this.comboBoxThdSequence.FormattingEnabled = true;
        this.comboBoxThdSequence.Location = new System.Drawing.Point(203, 126);
        this.comboBoxThdSequence.Margin = new Padding(5, 3, 0, 3);
        this.comboBoxThdSequence.Name = StringResolver.ResolveString(1506432576);
        this.comboBoxThdSequence.Size = new System.Drawing.Size(121, 20);
        this.comboBoxThdSequence.TabIndex = 7;
        // 
        // label4
        // 
        this.label4.Anchor = AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(130, 130);
        this.label4.Name = StringResolver.ResolveString(1506432602);
        this.label4.Size = new System.Drawing.Size(65, 12);
        this.label4.TabIndex = 6;
        this.label4.Text = StringResolver.ResolveString(1506429364);
        // 
        // label6
        // 
        this.label6.Anchor = AnchorStyles.Right;
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(58, 156);
        this.label6.Name = StringResolver.ResolveString(1506438694);
        this.label6.Size = new System.Drawing.Size(137, 12);
        this.label6.TabIndex = 8;
        this.label6.Text = StringResolver.ResolveString(1506438719);
        // 
        // exNumericUpDown1
        // 
        this.exNumericUpDown1.Arithmetic = true;
        this.exNumericUpDown1.Increment = new decimal(new int[] { 10, 0, 0, 0 });
        this.exNumericUpDown1.Location = new System.Drawing.Point(203, 152);
        this.exNumericUpDown1.Margin = new Padding(5, 3, 0, 3);
        this.exNumericUpDown1.Maximum = new decimal(new int[] { 2550, 0, 0, 0 });
        this.exNumericUpDown1.MaximumText = null;
        this.exNumericUpDown1.MinimumText = null;
        this.exNumericUpDown1.Name = StringResolver.ResolveString(1506438684);
        this.exNumericUpDown1.Size = new System.Drawing.Size(120, 21);
        this.exNumericUpDown1.TabIndex = 9;
        this.exNumericUpDown1.Value = new decimal(new int[] { 100, 0, 0, 0 });
        // 
        // checkBox1
        // 
        this.checkBox1.Anchor = AnchorStyles.Right;
        this.checkBox1.AutoSize = true;
        this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBox1.Location = new System.Drawing.Point(123, 179);
        this.checkBox1.Name = StringResolver.ResolveString(1506438773);
        this.checkBox1.Size = new System.Drawing.Size(72, 16);
        this.checkBox1.TabIndex = 10;
        this.checkBox1.Text = StringResolver.ResolveString(1506438733);
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // checkBox2
        // 
        this.checkBox2.Anchor = AnchorStyles.Right;
        this.checkBox2.AutoSize = true;
        this.checkBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBox2.Location = new System.Drawing.Point(123, 201);
        this.checkBox2.Name = StringResolver.ResolveString(1506438748);
        this.checkBox2.Size = new System.Drawing.Size(72, 16);
        this.checkBox2.TabIndex = 11;
        this.checkBox2.Text = StringResolver.ResolveString(1506435506);
        this.checkBox2.UseVisualStyleBackColor = true;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tableLayoutPanel1.SetColumnSpan(this.label5, 4);
        this.label5.Dock = DockStyle.Fill;
        this.label5.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
        this.label5.Location = new System.Drawing.Point(0, 0);
        this.label5.Margin = new Padding(0);
        this.label5.Name = StringResolver.ResolveString(1506429317);
        this.label5.Size = new System.Drawing.Size(397, 25);
        this.label5.TabIndex = 42;
        this.label5.Text = StringResolver.ResolveString(1506429339);
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // FiveToneMessageEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.ResolveString(1506429430);
        this.Size = new System.Drawing.Size(397, 381);
        this.Load += new EventHandler(this.DialogSignalSetFrm_Load);
        this.Validated += new EventHandler(this.DialogSignalSetFrm_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.exNumericUpDown1).EndInit();
        this.ResumeLayout(false);
    }
}
