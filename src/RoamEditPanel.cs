/*
 * Edits one roam entry of the configuration document held by the parent ConfigEditorForm: its
 * name, an RSSI threshold, and the list of channels it contains. On Load the panel resolves the
 * radio model from the document's device info and localizes its labels. It then fills the two list
 * boxes through Variable_Renewal and the name and threshold fields through BindRoam. The Add and
 * Del buttons move a channel between the left list and the roam's ucnChId slots, where 0xFF marks
 * an empty slot, and each move rebuilds both lists. When the control is validated, Setting copies
 * the fields back into Roam_One and stores it in the document's roam collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;
using BFDX.Windows.Forms;
using BFDX.IO;

// PUBLIC - CLASS

public sealed class RoamEditPanel : UserControl
{
    #region VAR

    #region PRIVATE - VAR

    /// <summary>
    /// Null until Item_Setting_Main_Load sets it; Variable_Renewal and Setting read its ModelCode,
    /// so they must not run before Load.
    /// </summary>
    private AppConfig.Model.Model Model = null;
    private RadioDataHelper SpecificClass = new RadioDataHelper();
    private RoamListBuilder CommonClass = new RoamListBuilder();

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label label_Setting_A;
    private System.Windows.Forms.Label label_Title;
    private System.Windows.Forms.Label label_Frequency_Guide;
    private System.Windows.Forms.Label label_Select_Frequency;
    private System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.ListBox listBox2;
    private System.Windows.Forms.Label label_Setting_B;
    private System.Windows.Forms.Button button_Frequency_Del;
    private System.Windows.Forms.Button button_Frequency_Add;
    private System.Windows.Forms.TextBox textBox1;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown2;

    #endregion

    #region PUBLIC - VAR

    /// <summary>
    /// The roam being edited; Frequency_Set and Frequency_Reset change its ucnChId array in place,
    /// and Setting writes the whole object back into the document.
    /// </summary>
    private ROAM_T Roam_One;
    /// <summary>
    /// Replaced on each Variable_Renewal call with the document's used channels, which both list
    /// builders receive.
    /// </summary>
    private System.Collections.Generic.IList<CHANNEL_PARA_T> ChPara_Guide = new System.Collections.Generic.List<CHANNEL_PARA_T>();

    #endregion

    #endregion
    #region FUNCTION

    #region PUBLIC - FUNCTION

    // INSTANCE - CONSTRUCTOR

    public RoamEditPanel(ROAM_T Roam_One)
    {
        // Only stored here; the controls are filled on Load, once ParentForm and its document are
        // reachable.
        this.Roam_One = Roam_One;

        // INITIALIZE - COMPONENT

        InitializeComponent();
    }

    // OVERRIDE - FUNCTION

    protected override void Dispose(bool Flag)
    {
        if (Flag && components != null)
            components.Dispose();

        base.Dispose(Flag);
    }

    #endregion

    #region PRIVATE - FUNCTION

    // EVENT - FUNCTION

    private void Item_Setting_Main_Load(object Sender, EventArgs Data)
    {
        // Must run before ShowRoam, since Variable_Renewal compacts the channel slots by this
        // model's code; the cast expects the parent form to be a ConfigEditorForm.
        this.Model = SpecificClass.FindModel(SpecificClass.DecodeAsciiName(((ConfigEditorForm)ParentForm).Document.GetBasicInfo().ucDeviceInfo));

        // LOAD - USER_CONTROL

        Language();
        ShowRoam(this.Roam_One);
        BindRoam(this.Roam_One);
    }
    private void Language()
    {
        // Overwrites the designer's placeholder texts with entries looked up in
        // RadioDataHelper.ButtonLabels.
        this.label_Title.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414446)];
        this.label_Setting_B.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414457)];
        this.label_Setting_A.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506414404)];

        this.label_Frequency_Guide.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506420394)];
        this.label_Select_Frequency.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506420405)];

        this.button_Frequency_Add.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440724)];
        this.button_Frequency_Del.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440735)];
    }

    #endregion
    #region ROAMING - SETTING

    #region PUBLIC - FUNCTION 

    // GET_SET - FUNCTION 

    public void ShowRoam(ROAM_T Roam_One)
    {
        this.Roam_One = Roam_One;

        // LOAD

        Variable_Renewal(null, 0, false);
    }
    /// <summary>
    /// Rebinds both lists from the current Roam_One and restores a selection; Flag true follows an
    /// add, false a delete or the first load. The moved Item is selected in the list it went into,
    /// and the list it left keeps index Last, clamped to its end.
    /// </summary>
    private void Variable_Renewal(BFDX_Common.ListItem Item, int Last, bool Flag)
    {
        this.listBox1.DisplayMember = StringResolver.ResolveString(1506440810);
        this.listBox1.ValueMember = StringResolver.ResolveString(1506440822);
        this.ChPara_Guide = SpecificClass.GetUsedChannels(((ConfigEditorForm)ParentForm).Document);

        this.listBox1.DataSource = CommonClass.BuildRoamChannelList(((ConfigEditorForm)ParentForm).Document, this.Roam_One, this.ChPara_Guide);

        if (Flag == false && Item != null)
            this.listBox1.SelectedValue = Item.Key;
        else if (Flag == true)
        {
            // Clamps to the last item when Last is at or past the end: with 3 items and Last 4,
            // index 2 is chosen; with no items the index becomes -1 and nothing is selected.
            if (this.listBox1.Items.Count <= Last + 1)
                this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
            else
                this.listBox1.SelectedIndex = Last;
        }

        this.listBox2.DisplayMember = StringResolver.ResolveString(1506440810);
        this.listBox2.ValueMember = StringResolver.ResolveString(1506440822);
        this.listBox2.DataSource = CommonClass.BuildChannelItems(Roam_One, this.ChPara_Guide, 0xFF, ((ConfigEditorForm)ParentForm).Document);

        if (Flag == true && Item != null)
            this.listBox2.SelectedValue = Item.Key;
        else if (Flag == false)
        {
            if (this.listBox2.Items.Count <= Last + 1)
                this.listBox2.SelectedIndex = this.listBox2.Items.Count - 1;
            else
                this.listBox2.SelectedIndex = Last;
        }

        // Compacts the channel slots by model code only after both lists have been built from
        // them.
        this.Roam_One.ucnChId = SpecificClass.CompactUshorts(this.Roam_One.ucnChId, this.Model.ModelCode);
    }

    // GET - FUNCTION 

    public void BindRoam(AppConfig.Model.ROAM_T Roam_One)
    {
        this.Roam_One = Roam_One;   

        // LOAD

        this.numericUpDown2.Value = -this.Roam_One.ucRSSINum;
        // The spin box holds negative values from -120 to -80 while the roam stores the positive
        // magnitude, so a stored 100 shows as -100.
        this.textBox1.Text =  SpecificClass.DecodeUnicodeName(this.Roam_One.ucnName);
    }

    #endregion

    #region PRIVATE - FUNCTION 

    // SET - FUNCTION 

    private void Setting()
    {
        // Kept so an empty or already used name falls back to the saved one before encoding.
        string OLD = SpecificClass.DecodeUnicodeName(this.Roam_One.ucnName);

        // SETTING - NAME

        if (this.textBox1.Text.Trim() == string.Empty)
            this.textBox1.Text = OLD;
        if (CommonClass.IsRoamNameTaken(this.textBox1.Text.Trim(), this.Roam_One.ucId, (ParentForm as ConfigEditorForm).Document))
            this.textBox1.Text = OLD;

        // Encodes the trimmed name with a length argument of 33; the text box itself accepts at
        // most 16 characters.
        this.Roam_One.ucnName = SpecificClass.EncodeUnicodeName(this.textBox1.Text.Trim(), 33);
        // Stores the magnitude back: -95 in the spin box becomes 95.
        this.Roam_One.ucRSSINum = (byte)System.Math.Abs(this.numericUpDown2.Value);

        // SETTING - CHANNEL

        this.Roam_One.ucIdNum = (byte)SpecificClass.CountValidEntries(this.Roam_One.ucnChId, this.Model.ModelCode);

        // SAVE 

        if (Roam_One.ucId == 0xFF)
        {
            // An ucId of 0xFF marks a roam not yet in the document; it receives a free id and is
            // appended instead of replacing an entry.
            this.Roam_One.ucId = CommonClass.FindFreeRoamId((ParentForm as ConfigEditorForm).Document);

            (ParentForm as ConfigEditorForm).Document.GetRoams().Add(this.Roam_One);
        }
        else
        {
            // Replaces the first document roam with the same ucId; if none matches, the collection
            // is left as it was.
            for (int Num_01 = 0; Num_01 < (ParentForm as ConfigEditorForm).Document.GetRoams().Count; ++Num_01)
            {
                if (this.Roam_One.ucId == (ParentForm as ConfigEditorForm).Document.GetRoams()[Num_01].ucId)
                {
                    (ParentForm as ConfigEditorForm).Document.GetRoams()[Num_01] = this.Roam_One;

                    break;
                }
            }
        }

        (ParentForm as ConfigEditorForm).SetNodeText(this.textBox1.Text.Trim(), (ushort)this.Roam_One.ucId, StringResolver.ResolveString(1506414415));
    }

    #endregion

    #endregion
    #region FREQUENCY

    #region PRIVATE - FUNCTION 

    // SET - FUNCTION 

    private void Frequency_Set()
    {
        ListItem Item = default(ListItem);

        int Last = listBox1.SelectedIndex;
        Item = listBox1.SelectedItem as ListItem;

        // Writes the selected channel's key into the first free (0xFF) slot; if every slot is
        // used, nothing is stored, though the lists are still rebuilt.
        for (int i = 0; i < this.Roam_One.ucnChId.Length; i++)
        {
            if (this.Roam_One.ucnChId[i] == 0xFF)
            {
                this.Roam_One.ucnChId[i] = ushort.Parse(Item.Key);

                break;
            }
        }

        // SET - FREQUENCY

        this.Variable_Renewal(Item, Last, true);

        // ENABLE - COMPONENT

        if (this.listBox1.SelectedItem != null)
            this.button_Frequency_Add.Enabled = true;
        else
            this.button_Frequency_Add.Enabled = false;
    }

    private void Frequency_Reset()
    {
        ListItem Item = default(ListItem);

        int Last = listBox2.SelectedIndex;
        Item = listBox2.SelectedItem as ListItem;

        // Clears the first slot holding the selected channel and compacts the array at once,
        // before the lists are rebuilt.
        for (int i = 0; i < this.Roam_One.ucnChId.Length; i++)
        {
            if (this.Roam_One.ucnChId[i] == ushort.Parse(Item.Key))
            {
                this.Roam_One.ucnChId[i] = 0xFF;
                this.Roam_One.ucnChId = SpecificClass.CompactUshorts(this.Roam_One.ucnChId, this.Model.ModelCode);

                break;
            }
        }

        // SET - FREQUENCY

        this.Variable_Renewal(Item, Last, false);
    }

    // EVENT - FUNCTION

    private void Item_Setting_B_EnablerSet(object Sender, EventArgs Data)
    {
        ListBox List = default(ListBox);

        List = Sender as ListBox;

        if (List != null && List.SelectedItem != null)
            button_Frequency_Add.Enabled = true;
        else
            button_Frequency_Add.Enabled = false;
    }
    private void Item_Setting_B_EnablerReset(object Sender, EventArgs Data)
    {
        ListBox List = default(ListBox);
        ListItem Item = default(ListItem);

        List = Sender as ListBox;

        if (List != null && List.SelectedItem != null)
        {
            Item = List.SelectedItem as ListItem;

            // An item whose key is "254" keeps Del disabled; any other selected item enables it.
            if (Item.Key != "254")
                button_Frequency_Del.Enabled = true;
            else
                button_Frequency_Del.Enabled = false;
        }
        else
            button_Frequency_Del.Enabled = false;
    }

    private void button_Frequency_Add_Click(object Sender, EventArgs Data)
    {
        // Adds only while the roam list holds fewer than 16 entries; at 16 an error message from
        // ButtonLabels is shown instead.
        if (this.listBox2.Items.Count < 16)
            this.Frequency_Set();
        else
            BFDX_MessageBox.ErrorMessage(this.ParentForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440789)]);
    }

    private void button_Frequency_Del_Click(object Sender, EventArgs Data)
    {
        this.Frequency_Reset();
    }

    #endregion

    #endregion

    #region COMMON - FUNCTION

    // EVENT - FUNCTION 

    private void Item_Setting_Main_Valid(object Sender, EventArgs Data)
    {
        // Runs on the control's Validated event, so leaving the panel commits every edit to the
        // document.
        this.Setting();
    }
    private void Item_Setting_Validating(object Sender, EventArgs Data)
    {
        // Hooked to a click on the layout panel; selecting the panel takes focus from the text box
        // before the name is checked.
        this.tableLayoutPanel1.Select();

        string OLD = SpecificClass.DecodeUnicodeName(this.Roam_One.ucnName);

        // CHECK - NAME

        if (this.textBox1.Text.Trim() == string.Empty)
            this.textBox1.Text = OLD;
        // A name another roam already uses is reverted to the saved one; this roam's own ucId is
        // passed so its current name is not counted.
        if (CommonClass.IsRoamNameTaken(this.textBox1.Text.Trim(), this.Roam_One.ucId, (ParentForm as ConfigEditorForm).Document))
            this.textBox1.Text = OLD;
    }

    private void textBox1_TextChanged(object sender, EventArgs e)
    {

    }

    #endregion

    #endregion

    #region DESIGNER

    /// <summary>
    /// Builds a 7-column, 11-row layout; the decimal constructors with int.MinValue as flags set
    /// the sign bit, so the spin box range is -120 to -80 and it starts at -120.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.label_Title = new System.Windows.Forms.Label();
        this.label_Frequency_Guide = new System.Windows.Forms.Label();
        this.label_Select_Frequency = new System.Windows.Forms.Label();
        this.listBox1 = new System.Windows.Forms.ListBox();
        this.button_Frequency_Del = new System.Windows.Forms.Button();
        this.button_Frequency_Add = new System.Windows.Forms.Button();
        this.listBox2 = new System.Windows.Forms.ListBox();
        this.label_Setting_A = new System.Windows.Forms.Label();
        this.numericUpDown2 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label_Setting_B = new System.Windows.Forms.Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoScroll = true;
        this.tableLayoutPanel1.ColumnCount = 7;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Controls.Add(this.label_Title, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.label_Frequency_Guide, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.label_Select_Frequency, 4, 5);
        this.tableLayoutPanel1.Controls.Add(this.listBox1, 2, 6);
        this.tableLayoutPanel1.Controls.Add(this.button_Frequency_Del, 3, 7);
        this.tableLayoutPanel1.Controls.Add(this.button_Frequency_Add, 3, 6);
        this.tableLayoutPanel1.Controls.Add(this.listBox2, 4, 6);
        this.tableLayoutPanel1.Controls.Add(this.label_Setting_B, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.label_Setting_A, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.textBox1, 3, 2);
        this.tableLayoutPanel1.Controls.Add(this.numericUpDown2, 3, 3);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutPanel1.RowCount = 11;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(596, 504);
        this.tableLayoutPanel1.TabIndex = 2;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.Item_Setting_Validating);
        // 
        // label_Title
        // 
        this.label_Title.AutoSize = true;
        this.label_Title.BackColor = System.Drawing.Color.LightSkyBlue;
        this.tableLayoutPanel1.SetColumnSpan(this.label_Title, 7);
        this.label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_Title.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold);
        this.label_Title.Location = new System.Drawing.Point(0, 0);
        this.label_Title.Margin = new System.Windows.Forms.Padding(0);
        this.label_Title.Name = StringResolver.ResolveString(1506414429);
        this.label_Title.Size = new System.Drawing.Size(596, 25);
        this.label_Title.TabIndex = 58;
        this.label_Title.Text = StringResolver.ResolveString(1506414257);
        this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label_Frequency_Guide
        // 
        this.label_Frequency_Guide.AutoSize = true;
        this.label_Frequency_Guide.BackColor = System.Drawing.Color.LightSkyBlue;
        this.label_Frequency_Guide.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_Frequency_Guide.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label_Frequency_Guide.Location = new System.Drawing.Point(50, 119);
        this.label_Frequency_Guide.Name = StringResolver.ResolveString(1506414268);
        this.label_Frequency_Guide.Size = new System.Drawing.Size(182, 19);
        this.label_Frequency_Guide.TabIndex = 0;
        this.label_Frequency_Guide.Text = StringResolver.ResolveString(1506420456);
        this.label_Frequency_Guide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label_Select_Frequency
        // 
        this.label_Select_Frequency.AutoSize = true;
        this.label_Select_Frequency.BackColor = System.Drawing.Color.LightSkyBlue;
        this.label_Select_Frequency.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_Select_Frequency.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label_Select_Frequency.Location = new System.Drawing.Point(364, 119);
        this.label_Select_Frequency.Name = StringResolver.ResolveString(1506414231);
        this.label_Select_Frequency.Size = new System.Drawing.Size(182, 19);
        this.label_Select_Frequency.TabIndex = 1;
        this.label_Select_Frequency.Text = StringResolver.ResolveString(1506420238);
        this.label_Select_Frequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // listBox1
        // 
        this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listBox1.FormattingEnabled = true;
        this.listBox1.ItemHeight = 12;
        this.listBox1.Location = new System.Drawing.Point(50, 141);
        this.listBox1.Name = StringResolver.ResolveString(1506414320);
        this.tableLayoutPanel1.SetRowSpan(this.listBox1, 3);
        this.listBox1.Size = new System.Drawing.Size(182, 256);
        this.listBox1.TabIndex = 0;
        this.listBox1.SelectedValueChanged += new System.EventHandler(this.Item_Setting_B_EnablerSet);
        // 
        // button_Frequency_Del
        // 
        this.button_Frequency_Del.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.button_Frequency_Del.AutoSize = true;
        this.button_Frequency_Del.Location = new System.Drawing.Point(260, 169);
        this.button_Frequency_Del.Name = StringResolver.ResolveString(1506437417);
        this.button_Frequency_Del.Size = new System.Drawing.Size(75, 22);
        this.button_Frequency_Del.TabIndex = 6;
        this.button_Frequency_Del.Text = StringResolver.ResolveString(1506437434);
        this.button_Frequency_Del.UseVisualStyleBackColor = true;
        this.button_Frequency_Del.Click += new System.EventHandler(this.button_Frequency_Del_Click);
        // 
        // button_Frequency_Add
        // 
        this.button_Frequency_Add.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.button_Frequency_Add.AutoSize = true;
        this.button_Frequency_Add.Location = new System.Drawing.Point(260, 141);
        this.button_Frequency_Add.Name = StringResolver.ResolveString(1506440950);
        this.button_Frequency_Add.Size = new System.Drawing.Size(75, 22);
        this.button_Frequency_Add.TabIndex = 1;
        this.button_Frequency_Add.Text = StringResolver.ResolveString(1506437584);
        this.button_Frequency_Add.UseVisualStyleBackColor = true;
        this.button_Frequency_Add.Click += new System.EventHandler(this.button_Frequency_Add_Click);
        // 
        // listBox2
        // 
        this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listBox2.FormattingEnabled = true;
        this.listBox2.ItemHeight = 12;
        this.listBox2.Location = new System.Drawing.Point(364, 141);
        this.listBox2.MinimumSize = new System.Drawing.Size(100, 100);
        this.listBox2.Name = StringResolver.ResolveString(1506420260);
        this.tableLayoutPanel1.SetRowSpan(this.listBox2, 3);
        this.listBox2.Size = new System.Drawing.Size(182, 256);
        this.listBox2.TabIndex = 3;
        this.listBox2.SelectedValueChanged += new System.EventHandler(this.Item_Setting_B_EnablerReset);
        // 
        // label_Setting_A
        // 
        this.label_Setting_A.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Setting_A.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.label_Setting_A, 2);
        this.label_Setting_A.Location = new System.Drawing.Point(137, 79);
        this.label_Setting_A.Name = StringResolver.ResolveString(1506414284);
        this.label_Setting_A.Size = new System.Drawing.Size(95, 12);
        this.label_Setting_A.TabIndex = 59;
        this.label_Setting_A.Text = StringResolver.ResolveString(1506414301);
        // 
        // numericUpDown2
        // 
        this.numericUpDown2.Arithmetic = true;
        this.numericUpDown2.Location = new System.Drawing.Point(238, 75);
        this.numericUpDown2.Maximum = new decimal(new int[] { 80, 0, 0, int.MinValue });
        this.numericUpDown2.MaximumText = null;
        this.numericUpDown2.Minimum = new decimal(new int[] { 120, 0, 0, int.MinValue });
        this.numericUpDown2.MinimumText = null;
        this.numericUpDown2.Name = StringResolver.ResolveString(1506414140);
        this.numericUpDown2.Size = new System.Drawing.Size(120, 21);
        this.numericUpDown2.TabIndex = 60;
        this.numericUpDown2.Value = new decimal(new int[] { 120, 0, 0, int.MinValue });
        // 
        // label_Setting_B
        // 
        this.label_Setting_B.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Setting_B.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.label_Setting_B, 2);
        this.label_Setting_B.Location = new System.Drawing.Point(167, 52);
        this.label_Setting_B.Name = StringResolver.ResolveString(1506440404);
        this.label_Setting_B.Size = new System.Drawing.Size(65, 12);
        this.label_Setting_B.TabIndex = 4;
        this.label_Setting_B.Text = StringResolver.ResolveString(1506414093);
        // 
        // textBox1
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.textBox1, 2);
        this.textBox1.Location = new System.Drawing.Point(238, 48);
        this.textBox1.MaxLength = 16;
        this.textBox1.Name = StringResolver.ResolveString(1506440249);
        this.textBox1.Size = new System.Drawing.Size(200, 21);
        this.textBox1.TabIndex = 5;
        this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
        // 
        // RoamEditPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.ResolveString(1506414415);
        this.Size = new System.Drawing.Size(596, 504);
        this.Load += new System.EventHandler(this.Item_Setting_Main_Load);
        this.Validated += new System.EventHandler(this.Item_Setting_Main_Valid);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
