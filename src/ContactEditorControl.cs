/*
 * A Windows Forms editor for one DMR contact, hosted in an owner form. The constructor stores the
 * contact, the config and whether this is an add. Load then localizes the labels, fills the
 * call-type list and shows the contact. The contact's call id is split into a call type and a
 * number, kept in _callType and _callNumber, and these are used to restore the fields after a
 * rejected edit. OK checks the name and the number, rebuilds the call id and saves through
 * ContactManager before closing the parent form; Cancel closes it without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;
using BFDX.Windows.Forms;

/// <summary>
/// 联系人编辑
/// </summary>
public sealed class ContactEditorControl : UserControl
{
    private RadioConfig _config;
    private int _callType;
    private int _callNumber;
    /// <summary>
    /// True when creating a contact; only then can the call type be changed.
    /// </summary>
    private bool _isAdd;
    private Form _owner;

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private Label lbl_Type;
    private Label lbl_CallId;
    private ComboBox cb_Type;
    private Label lbl_Name;
    private TextBox tB_Name;
    private ExNumericUpDown nud_CallId;
    private Label lbl_Title;
    private Button btn_OK;
    private Button btn_Cancel;

    private ContactManager _contactManager = new ContactManager();
    private RadioDataHelper _helper = new RadioDataHelper();
    private DMR_CONTACT_T _contact = default(DMR_CONTACT_T);
    private ChannelConfigBuilder _channelBuilder = new ChannelConfigBuilder();

    public ContactEditorControl(Form owner, DMR_CONTACT_T contact, RadioConfig config, bool isAdd)
    {
        _owner = owner;
        _contact = contact;
        _config = config;
        _isAdd = isAdd;

        InitializeComponent();
    }

    #region 初始化

    private void ContactEditorControl_Load(object sender, EventArgs e)
    {
        //本用户控件多语言适应程序组件
        Initialize();
        FillCallType();
        LoadContact(_contact);
    }

    /// <summary>
    /// 本用户控件多语言适应程序组件
    /// </summary>
    private void Initialize()
    {
        this.lbl_Title.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440503)];
        this.lbl_Name.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440450)];
        this.lbl_Type.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440461)];
        lbl_CallId.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440472)];
        btn_OK.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440547)];
        btn_Cancel.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440558)];
    }

    #endregion

    #region 填充呼叫类型

    private void FillCallType()
    {
        // Combo index i stands for call type i + 1 throughout this control.
        cb_Type.Items.Clear();
        // When adding and the config already has a private call, only the first two call types are
        // offered.
        if (_contactManager.HasPrivateCall(_config) && _isAdd)
        {
            cb_Type.Items.AddRange(new object[]
            {
                RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440569)],
                RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440516)]
            });
            _helper.FitDropDownWidth(cb_Type);
            return;
        }

        cb_Type.Items.AddRange(new object[]
        {
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440569)],
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440516)],
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440527)]
        });
        _helper.FitDropDownWidth(cb_Type);
    }

    #endregion

    #region 显示联系人

    public void LoadContact(DMR_CONTACT_T contact)
    {
        _contact = contact;
        // SplitCallId fills _callType and _callNumber from the stored call id. These are later
        // used to restore values in ValidateCallId.
        _contactManager.SplitCallId(_contact.ulCallId, ref _callType, ref _callNumber);
        // Changing SelectedIndex raises cb_Type_SelectedIndexChanged, which in add mode may build
        // a new contact and call back into this method.
        cb_Type.SelectedIndex = _callType - 1;
        // Index 2, call type 3, has no editable number and allows up to 16777215; other types stop
        // at 16776415. Maximum is set before Value so the value fits the range.
        if (cb_Type.SelectedIndex == 2)
        {
            nud_CallId.Enabled = false;
            nud_CallId.Maximum = new decimal(16777215);
        }
        else
        {
            nud_CallId.Enabled = true;
            nud_CallId.Maximum = new decimal(16776415);
        }
        nud_CallId.Value = (decimal)_callNumber;
        tB_Name.Text = _helper.DecodeUnicodeName(_contact.ucnName);
        if (!_isAdd)
        {
            cb_Type.Enabled = false;
        }
    }

    #endregion

    #region 检查呼叫号码

    private bool ValidateCallId()
    {
        bool bRet = false;
        // When the number is taken, it is reverted. If the number is unchanged, the type must have
        // caused the clash, so the type is reverted instead.
        if (_contactManager.IsCallIdInUse(_contact.ucId, (int)nud_CallId.Value, (CallDefinitions.CallType)(cb_Type.SelectedIndex + 1), _config))
        {
            // 号码已被使用，恢复原值
            if (nud_CallId.Value == (decimal)_callNumber)
            {
                cb_Type.SelectedIndex = _callType - 1;
            }
            else
            {
                nud_CallId.Value = (decimal)_callNumber;
            }
            bRet = false;
        }
        else
        {
            bRet = true;
        }
        return bRet;
    }

    #endregion

    #region 保存联系人

    private bool SaveContact()
    {
        bool bRet = false;

        // 名称为空
        if (tB_Name.Text.Trim() == string.Empty)
        {
            BFDX_MessageBox.ErrorMessage(_owner, RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440538)]);
            tB_Name.Focus();
            return bRet;
        }
        // 名称重复
        if (_contactManager.IsNameInUse(tB_Name.Text.Trim(), _contact.ucId, _config))
        {
            BFDX_MessageBox.ErrorMessage(_owner, RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440357)]);
            tB_Name.Focus();
            return bRet;
        }
        // 号码重复
        if (cb_Type.SelectedIndex + 1 != 3 && !ValidateCallId())
        {
            BFDX_MessageBox.ErrorMessage(_owner, RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440368)]);
            nud_CallId.Focus();
            return bRet;
        }

        // The type and number are packed back into one call id; the trimmed name is encoded with a
        // size argument of 33.
        _contact.ulCallId = _contactManager.BuildCallId(cb_Type.SelectedIndex + 1, (int)nud_CallId.Value);
        _contact.ucnName = _helper.EncodeUnicodeName(tB_Name.Text.Trim(), 33);
        _contactManager.SaveContact(_contact, _config);
        bRet = true;
        return bRet;
    }

    #endregion

    #region 事件

    private void ContactEditorControl_Click(object sender, EventArgs e)
    {
        tableLayoutPanel1.Select();
    }

    private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only an add may change the type. Type 3 gets a localized default name and the fixed
        // number 16777215, while the other types get a fresh contact with id 255 built for that
        // type.
        if (_isAdd)
        {
            if (cb_Type.SelectedIndex == 2)
            {
                tB_Name.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440527)];
                nud_CallId.Enabled = false;
                nud_CallId.Maximum = new decimal(16777215);
                nud_CallId.Value = new decimal(16777215);
                return;
            }
            // The normal maximum is restored before LoadContact assigns a number, which may exceed
            // the previous range.
            nud_CallId.Maximum = new decimal(16776415);
            _contact = _channelBuilder.BuildDmrContact((byte)255, _config, (CallDefinitions.CallType)(cb_Type.SelectedIndex + 1));
            LoadContact(_contact);
        }
    }

    private void btn_OK_Click(object sender, EventArgs e)
    {
        // The form stays open when validation fails so the user can correct the highlighted field.
        if (SaveContact())
        {
            this.ParentForm.Close();
        }
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
        this.ParentForm.Close();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout in a two-column table: title in row 0, then name, type and number in rows 2 to 4, and
    /// the buttons in row 7. The name allows 16 characters, and the number starts in the range 1 to
    /// 16776415.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.lbl_Type = new Label();
        this.lbl_CallId = new Label();
        this.cb_Type = new ComboBox();
        this.lbl_Name = new Label();
        this.tB_Name = new TextBox();
        this.nud_CallId = new ExNumericUpDown();
        this.lbl_Title = new Label();
        this.btn_OK = new Button();
        this.btn_Cancel = new Button();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nud_CallId)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.lbl_Type, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.lbl_CallId, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.cb_Type, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.lbl_Name, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.tB_Name, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.nud_CallId, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.lbl_Title, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.btn_OK, 0, 7);
        this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 1, 7);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.ResolveString(1506439353);
        this.tableLayoutPanel1.RowCount = 9;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new Size(443, 424);
        this.tableLayoutPanel1.TabIndex = 2;
        // 
        // lbl_Type
        // 
        this.lbl_Type.Anchor = AnchorStyles.Right;
        this.lbl_Type.AutoSize = true;
        this.lbl_Type.Location = new Point(153, 79);
        this.lbl_Type.Name = StringResolver.ResolveString(1506440379);
        this.lbl_Type.Size = new Size(65, 12);
        this.lbl_Type.TabIndex = 0;
        this.lbl_Type.Text = StringResolver.ResolveString(1506440334);
        // 
        // lbl_CallId
        // 
        this.lbl_CallId.Anchor = AnchorStyles.Right;
        this.lbl_CallId.AutoSize = true;
        this.lbl_CallId.Location = new Point(153, 105);
        this.lbl_CallId.Name = StringResolver.ResolveString(1506440351);
        this.lbl_CallId.Size = new Size(65, 12);
        this.lbl_CallId.TabIndex = 2;
        this.lbl_CallId.Text = StringResolver.ResolveString(1506440432);
        // 
        // cb_Type
        // 
        this.cb_Type.Anchor = AnchorStyles.Left;
        this.cb_Type.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cb_Type.DropDownWidth = 200;
        this.cb_Type.FormattingEnabled = true;
        this.cb_Type.Location = new Point(226, 75);
        this.cb_Type.Margin = new Padding(5, 3, 0, 3);
        this.cb_Type.Name = StringResolver.ResolveString(1506440385);
        this.cb_Type.Size = new Size(128, 20);
        this.cb_Type.TabIndex = 38;
        this.cb_Type.SelectedIndexChanged += new EventHandler(this.cb_Type_SelectedIndexChanged);
        // 
        // lbl_Name
        // 
        this.lbl_Name.Anchor = AnchorStyles.Right;
        this.lbl_Name.AutoSize = true;
        this.lbl_Name.Location = new Point(141, 52);
        this.lbl_Name.Name = StringResolver.ResolveString(1506440404);
        this.lbl_Name.Size = new Size(77, 12);
        this.lbl_Name.TabIndex = 4;
        this.lbl_Name.Text = StringResolver.ResolveString(1506440230);
        // 
        // tB_Name
        // 
        this.tB_Name.Location = new Point(226, 48);
        this.tB_Name.Margin = new Padding(5, 3, 0, 3);
        this.tB_Name.MaxLength = 16;
        this.tB_Name.Name = StringResolver.ResolveString(1506440249);
        this.tB_Name.Size = new Size(200, 21);
        this.tB_Name.TabIndex = 39;
        // 
        // nud_CallId
        // 
        this.nud_CallId.Arithmetic = true;
        this.nud_CallId.Location = new Point(226, 101);
        this.nud_CallId.Margin = new Padding(5, 3, 0, 3);
        this.nud_CallId.Maximum = new decimal(new int[] { 16776415, 0, 0, 0 });
        this.nud_CallId.MaximumText = string.Empty;
        this.nud_CallId.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nud_CallId.MinimumText = null;
        this.nud_CallId.Name = StringResolver.ResolveString(1506440203);
        this.nud_CallId.Size = new Size(128, 21);
        this.nud_CallId.TabIndex = 40;
        this.nud_CallId.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lbl_Title
        // 
        this.lbl_Title.AutoSize = true;
        this.lbl_Title.BackColor = Color.LightSkyBlue;
        this.tableLayoutPanel1.SetColumnSpan(this.lbl_Title, 2);
        this.lbl_Title.Dock = DockStyle.Fill;
        this.lbl_Title.Font = new Font(StringResolver.ResolveString(1506439656), 15.75F, FontStyle.Bold);
        this.lbl_Title.Location = new Point(0, 0);
        this.lbl_Title.Margin = new Padding(0);
        this.lbl_Title.Name = StringResolver.ResolveString(1506440220);
        this.lbl_Title.Size = new Size(443, 25);
        this.lbl_Title.TabIndex = 41;
        this.lbl_Title.Text = StringResolver.ResolveString(1506440305);
        this.lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // btn_OK
        // 
        this.btn_OK.Anchor = AnchorStyles.Right;
        this.btn_OK.AutoSize = true;
        this.btn_OK.Location = new Point(161, 148);
        this.btn_OK.Name = StringResolver.ResolveString(1506440260);
        this.btn_OK.Size = new Size(57, 24);
        this.btn_OK.TabIndex = 42;
        this.btn_OK.Text = StringResolver.ResolveString(1506440275);
        this.btn_OK.UseVisualStyleBackColor = true;
        this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
        // 
        // btn_Cancel
        // 
        this.btn_Cancel.Anchor = AnchorStyles.Left;
        this.btn_Cancel.AutoSize = true;
        this.btn_Cancel.Location = new Point(224, 148);
        this.btn_Cancel.Name = StringResolver.ResolveString(1506440286);
        this.btn_Cancel.Size = new Size(57, 24);
        this.btn_Cancel.TabIndex = 43;
        this.btn_Cancel.Text = StringResolver.ResolveString(1506441135);
        this.btn_Cancel.UseVisualStyleBackColor = true;
        this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
        // 
        // ContactEditorControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Margin = new Padding(5, 3, 0, 3);
        this.Name = StringResolver.ResolveString(1506441146);
        this.Size = new Size(443, 424);
        this.Load += new EventHandler(this.ContactEditorControl_Load);
        this.Click += new EventHandler(this.ContactEditorControl_Click);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nud_CallId)).EndInit();
        this.ResumeLayout(false);
    }
}
