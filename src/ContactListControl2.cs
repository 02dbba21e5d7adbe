/*
 * Shows the document's two-tone contacts in a read-only grid with a check column for marking rows.
 * The user adds, edits or deletes contacts through an editor shown in a modal ContactDialog. Every
 * data access goes through the ConfigEditorForm hosting the control, so the control must sit on
 * such a form before any handler runs. Each change ends in UiDataSourceBind, which re-sorts the
 * list according to cmbType, rebinds the grid and resets the Delete button. Cell texts are written
 * in RowPostPaint rather than by column binding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;
using AppConfig.Model;

public sealed class ContactListControl2 : UserControl
{
    /// <summary>
    /// Owner passed to the contact editor and to the delete confirmation box.
    /// </summary>
    private Form fatherForm;                                        //父窗体
    private System.ComponentModel.IContainer components;
    private Panel pnlTop;
    private DataGridView dgvTT;
    private Button btnDelete;
    private Button btnNew;
    private DataGridViewCheckBoxColumn colCheck;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colSendFormat;
    private DataGridViewTextBoxColumn colToneSystem;
    private DataGridViewTextBoxColumn colFirstTone;
    private DataGridViewTextBoxColumn colSecondTone;
    private ComboBox cmbType;
    /// <summary>
    /// Builds default contacts: id 255 for a new one, and id 0 for the placeholder added after
    /// every contact is deleted.
    /// </summary>
    private ChannelConfigBuilder channelBuilder = new ChannelConfigBuilder();   //模型操作类
    private RadioDataHelper b_para = new RadioDataHelper();           //模型操作类  
    private TwoToneService b_tts = new TwoToneService();              //模型操作类
    //构造函数
    public ContactListControl2(Form parentFrom)
    {
        this.fatherForm = parentFrom;
        InitializeComponent();    
        this.cmbType.Items.AddRange(new object[] { 
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506437799)],
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441103)]
        });
        //调整下拉宽度
        this.b_para.FitDropDownWidth(this.cmbType);
        // Delete starts disabled because no row is checked until the user clicks the check column.
        this.btnDelete.Enabled = false;
    }
    //出现此窗体执行
    private void UC10_Load(object sender, EventArgs e)
    {    
        UCLanguageChange();
        // Moving from no selection to index 0 raises SelectedIndexChanged, which
        // InitializeComponent wires to UiDataSourceBind, so this line performs the first sort and
        // bind.
        this.cmbType.SelectedIndex = 0;
    }
    //通道管理界面语言自动切换
    private void UCLanguageChange()
    {
        // Called from Load, so texts follow the language current when the control is shown.
        this.btnNew.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441200)];            
        this.btnDelete.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441211)];
        this.colName.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440450)];
        this.colSendFormat.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506425277)];
        this.colToneSystem.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506425224)];
        this.colFirstTone.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506425235)];
        this.colSecondTone.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506425246)];
    }
    //创建新通道
    private void btnNew_Click(object sender, EventArgs e)
    {
        ContactDialog Popupform = new ContactDialog();
        //tt表示新生成的联系人模型
        TWO_TONE_CONTACT_T tt = channelBuilder.BuildTwoToneContact((Byte)255, ((ConfigEditorForm)this.ParentForm).Document);
        TwoToneContactEditor UC = new TwoToneContactEditor(this.fatherForm, tt, ((ConfigEditorForm)this.ParentForm).Document);
        UC.Dock = DockStyle.Fill;
        Popupform.Controls.Add(UC);
        Popupform.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506424948)];
        Popupform.ShowDialog();
        
        // The grid is rebound after the dialog closes, so any changes the editor made to the
        // document appear.
        this.UiDataSourceBind(null, null);            
    }
    //双击某行 弹出详细信息
    private void dgvTT_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {
            ContactDialog Popupform = new ContactDialog();
            //tt表示CONTACT实体
            TWO_TONE_CONTACT_T tt = (TWO_TONE_CONTACT_T)this.dgvTT.Rows[e.RowIndex].DataBoundItem;
            TwoToneContactEditor UC = new TwoToneContactEditor(this.fatherForm, tt, ((ConfigEditorForm)this.ParentForm).Document);
            UC.Dock = DockStyle.Fill;
            Popupform.Controls.Add(UC);
            Popupform.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506424959)];
            Popupform.ShowDialog();
            
            this.UiDataSourceBind(null, null);
        }
    }
    //在cell中画行号
    private void dgvTT_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // The rectangle spans the row header minus a 4-pixel margin, so the right-aligned number
        // RowIndex + 1 stays clear of the edge; row 0 shows 1.
        Rectangle rectangle2 = new Rectangle(e.RowBounds.Location.X, 
                                             e.RowBounds.Location.Y, 
                                             this.dgvTT.RowHeadersWidth - 4, 
                                             e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, 
                              (e.RowIndex + 1).ToString(), 
                              this.dgvTT.RowHeadersDefaultCellStyle.Font, 
                              rectangle2, 
                              this.dgvTT.RowHeadersDefaultCellStyle.ForeColor, 
                              TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // The columns have no DataPropertyName and AutoGenerateColumns is off, so cell texts are
        // written here from the bound contact each time the row paints.
        TWO_TONE_CONTACT_T _tt = (TWO_TONE_CONTACT_T)this.dgvTT.Rows[e.RowIndex].DataBoundItem;                                   
        //行所在的Cell中自动填充其内容
        b_para.SetCellValue(this.dgvTT.Rows[e.RowIndex].Cells[1], b_para.DecodeUnicodeName(_tt.ucnName));            
        // A send format of 1 selects one label, and every other value selects the other.
        b_para.SetCellValue(this.dgvTT.Rows[e.RowIndex].Cells[2], ((_tt.ucSendFormat == 1)?RadioDataHelper.CurrentText[StringResolver.ResolveString(1506425332)] 
                                                                             : RadioDataHelper.CurrentText[StringResolver.ResolveString(1506425321)]));
        b_para.SetCellValue(this.dgvTT.Rows[e.RowIndex].Cells[3], b_tts.GetSystemName(_tt.ucTwoToneSys, ((ConfigEditorForm)this.ParentForm).Document));
        // Stored tone frequencies are passed with divisor 10 to DivideAsDecimal for display.
        b_para.SetCellValue(this.dgvTT.Rows[e.RowIndex].Cells[4], b_para.DivideAsDecimal((int)_tt.usFistToneFreq, 10));
        b_para.SetCellValue(this.dgvTT.Rows[e.RowIndex].Cells[5], b_para.DivideAsDecimal((int)_tt.usSecondToneFreq, 10));
    }
    //在选中的行的Cell中打对勾
    private void dgvTT_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // The check cell is read-only, so it is toggled here between the column's TrueValue and
        // FalseValue strings; an empty cell counts as unchecked and becomes checked.
        if (e.ColumnIndex == 0 && e.RowIndex >= 0)
        {
            if (this.dgvTT.Rows[e.RowIndex].Cells[0].Value == null || 
                this.dgvTT.Rows[e.RowIndex].Cells[0].Value.ToString() == 
                    StringResolver.ResolveString(1506441158))
            {
                this.dgvTT.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441166);
            }
            else
            {
                this.dgvTT.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441158);
            }
        }
        //选中的行的数量大于零，则按钮可用，否则不可用
        if (GetChooseRowQuantity() > 0)
        {
            this.btnDelete.Enabled = true;
        }
        else
        {
            this.btnDelete.Enabled = false; 
        }
    }
    //识别当前选中的列，并返回数量
    private int GetChooseRowQuantity()
    {
        // Counts rows whose check cell equals the TrueValue string; null cells and the FalseValue
        // string both count as unchecked.
        int num = 0;
        for (int i = 0; i < this.dgvTT.Rows.Count; i++)
        {
            if (this.dgvTT.Rows[i].Cells[0].Value != null && 
                this.dgvTT.Rows[i].Cells[0].Value.ToString() == 
                    StringResolver.ResolveString(1506441166))
            {
                ++num;
            }
        }
        return num;
    }
    //删除按钮点击
    private void btnDelete_Click(object sender, EventArgs e)
    {
        // Nothing is removed unless the user confirms with OK.
        if (BFDX_MessageBox.OKCancelMessage(this.fatherForm, RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440993)]) 
            == DialogResult.OK)
        {
            // Reused for each checked row's bound contact; only its ucId is kept.
            TWO_TONE_CONTACT_T row = default(TWO_TONE_CONTACT_T);
            //临时表，用于保存chooseRow中被选中的行
            IList<Byte> chooseRow = new List<Byte>();
            // Ids are gathered in a first pass and removed in a second, so no contact leaves the
            // bound list while this loop is still walking the grid rows.
            int j = 0;
            for (j = 0; j < this.dgvTT.Rows.Count; j++)
            {
                //如果要删除的行都被选中
                if ((this.dgvTT.Rows[j].Cells[0].Value != null) && 
                    (this.dgvTT.Rows[j].Cells[0].Value.ToString() == 
                        StringResolver.ResolveString(1506441166)))
                {
                    //取出datagridview所绑定的结果列表中的行
                    row = (TWO_TONE_CONTACT_T)this.dgvTT.Rows[j].DataBoundItem;   
                    //选中行的ucId属性添加到临时表chooseRow中
                    chooseRow.Add(row.ucId);                       
                }
            }
            //如果临时表chooseRow中有选中行
            if (chooseRow.Count > 0)
            {
                for (int iDelete = 0; iDelete < chooseRow.Count; iDelete++)
                {
                    //从临时表chooseRow中保存的选中行的ucId属性来删除对应的实际行
                    b_tts.RemoveContact(chooseRow[iDelete], ((ConfigEditorForm)this.ParentForm).Document);
                }
            }
            //结果列表中已无行，则创建一个行值为预定义值的新行
            if (((ConfigEditorForm)this.ParentForm).Document.GetTwoToneContacts().Count == 0)
            {
                ((ConfigEditorForm)this.ParentForm).Document.GetTwoToneContacts()
                                                .Add(channelBuilder.BuildTwoToneContact((byte)0, 
                                                ((ConfigEditorForm)this.ParentForm).Document));
            }
            //重新编号
            b_tts.RenumberSortIds(((ConfigEditorForm)this.ParentForm).Document);                
            // Rebinding shows the list after removal, the placeholder and the renumbering.
            UiDataSourceBind(null, null);
        }            
    }
    //数据源绑定
    private void UiDataSourceBind(object sender, EventArgs e)
    {
        
        // Index 1 only sorts; index 0 and any other index sort and renumber through
        // SortContactsAndRenumber.
        if (this.cmbType.SelectedIndex == 1)
        {
            this.b_tts.SortContacts(((ConfigEditorForm)this.ParentForm).Document);
        }
        else
        {
            this.b_tts.SortContactsAndRenumber(((ConfigEditorForm)this.ParentForm).Document);
        }

        this.dgvTTDataBind();
        // Delete is enabled only while at least one row is checked.
        if (GetChooseRowQuantity() == 0)
        {
            this.btnDelete.Enabled = false;
        }
        else
        {
            this.btnDelete.Enabled = true;
        }
    }
    //模型绑定
    private void dgvTTDataBind()
    {
        //结果列表为空，则清空表格
        if (((ConfigEditorForm)this.ParentForm).Document.GetTwoToneContacts().Count <= 0)
        {
            // With an empty list the grid is cleared and New stays available.
            this.dgvTT.AutoGenerateColumns = false;
            this.dgvTT.DataSource = null;
            this.btnNew.Enabled = true;
            return;
        }
        //出现一个空的表格行 (新的绑定上下文: under Mono the old one keeps the current row, which a delete may have removed)
        this.dgvTT.BindingContext = new BindingContext();
        // Clearing DataSource before reassigning the same list makes the grid rebuild its rows;
        // assigning the reference it already holds would not rebind.
        this.dgvTT.DataSource = null;
        this.dgvTT.AutoGenerateColumns = false;
        //绑定到结果列表
        this.dgvTT.DataSource = ((ConfigEditorForm)this.ParentForm).Document.GetTwoToneContacts();
        //结果列表中行数大于等于32，则按钮不可用
        if(((ConfigEditorForm)this.ParentForm).Document.GetTwoToneContacts().Count >= 32)
        {
            // 32 contacts is the limit: at 31 New stays enabled, at 32 or more it is disabled.
            this.btnNew.Enabled = false;
        }
        else
        {
            this.btnNew.Enabled = true;
        }
    }
    private void dgvTT_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {

    }
    /// <summary>
    /// Attaching a DataError handler, even an empty one, stops the grid from showing its default
    /// error dialog when a cell value fails.
    /// </summary>
    private void dgvTT_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {

    }
    /// <summary>
    /// Disposes the designer container's components before the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout. The check column maps its checked state to one resolved string
    /// (TrueValue) and both the unchecked and indeterminate states to another; the click handler
    /// and the row counter compare against these strings. cmbType's SelectedIndexChanged is wired
    /// to UiDataSourceBind.
    /// </summary>
    private void InitializeComponent()
    {
        this.pnlTop = new Panel();
        this.cmbType = new ComboBox();
        this.btnDelete = new Button();
        this.btnNew = new Button();
        this.dgvTT = new DataGridView();
        this.colCheck = new DataGridViewCheckBoxColumn();
        this.colName = new DataGridViewTextBoxColumn();
        this.colSendFormat = new DataGridViewTextBoxColumn();
        this.colToneSystem = new DataGridViewTextBoxColumn();
        this.colFirstTone = new DataGridViewTextBoxColumn();
        this.colSecondTone = new DataGridViewTextBoxColumn();
        this.pnlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgvTT).BeginInit();
        this.SuspendLayout();
        //
        // pnlTop
        //
        this.pnlTop.Controls.Add(this.cmbType);
        this.pnlTop.Controls.Add(this.btnDelete);
        this.pnlTop.Controls.Add(this.btnNew);
        this.pnlTop.Dock = DockStyle.Top;
        this.pnlTop.Location = new Point(0, 0);
        this.pnlTop.Name = StringResolver.ResolveString(1506424906);
        this.pnlTop.Size = new Size(689, 49);
        this.pnlTop.TabIndex = 0;
        //
        // cmbType
        //
        this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbType.DropDownWidth = 220;
        this.cmbType.FormattingEnabled = true;
        this.cmbType.Location = new Point(327, 17);
        this.cmbType.Name = StringResolver.ResolveString(1506440843);
        this.cmbType.Size = new Size(207, 20);
        this.cmbType.TabIndex = 2;
        this.cmbType.SelectedIndexChanged += new EventHandler(this.UiDataSourceBind);
        //
        // btnDelete
        //
        this.btnDelete.AutoSize = true;
        this.btnDelete.Location = new Point(181, 16);
        this.btnDelete.Name = StringResolver.ResolveString(1506440858);
        this.btnDelete.Size = new Size(57, 23);
        this.btnDelete.TabIndex = 1;
        this.btnDelete.Text = StringResolver.ResolveString(1506440939);
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        //
        // btnNew
        //
        this.btnNew.AutoSize = true;
        this.btnNew.Location = new Point(41, 16);
        this.btnNew.Name = StringResolver.ResolveString(1506440950);
        this.btnNew.Size = new Size(57, 23);
        this.btnNew.TabIndex = 0;
        this.btnNew.Text = StringResolver.ResolveString(1506440900);
        this.btnNew.UseVisualStyleBackColor = true;
        this.btnNew.Click += new EventHandler(this.btnNew_Click);
        //
        // dgvTT
        //
        this.dgvTT.AllowUserToAddRows = false;
        this.dgvTT.AllowUserToDeleteRows = false;
        this.dgvTT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvTT.Columns.AddRange(new DataGridViewColumn[] {
            this.colCheck,
            this.colName,
            this.colSendFormat,
            this.colToneSystem,
            this.colFirstTone,
            this.colSecondTone
        });
        this.dgvTT.Dock = DockStyle.Fill;
        this.dgvTT.Location = new Point(0, 49);
        this.dgvTT.Name = StringResolver.ResolveString(1506441015);
        this.dgvTT.ReadOnly = true;
        this.dgvTT.RowTemplate.Height = 23;
        this.dgvTT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvTT.Size = new Size(689, 278);
        this.dgvTT.TabIndex = 1;
        this.dgvTT.CellClick += new DataGridViewCellEventHandler(this.dgvTT_CellClick);
        this.dgvTT.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTT_CellDoubleClick);
        this.dgvTT.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTT_ColumnHeaderMouseClick);
        this.dgvTT.DataError += new DataGridViewDataErrorEventHandler(this.dgvTT_DataError);
        this.dgvTT.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvTT_RowPostPaint);
        //
        // colCheck
        //
        this.colCheck.FalseValue = StringResolver.ResolveString(1506441158);
        this.colCheck.HeaderText = string.Empty;
        this.colCheck.IndeterminateValue = StringResolver.ResolveString(1506441158);
        this.colCheck.Name = StringResolver.ResolveString(1506440969);
        this.colCheck.ReadOnly = true;
        this.colCheck.TrueValue = StringResolver.ResolveString(1506441166);
        this.colCheck.Width = 40;
        //
        // colName
        //
        this.colName.HeaderText = StringResolver.ResolveString(1506440985);
        this.colName.Name = StringResolver.ResolveString(1506441066);
        this.colName.ReadOnly = true;
        //
        // colSendFormat
        //
        this.colSendFormat.HeaderText = StringResolver.ResolveString(1506424920);
        this.colSendFormat.Name = StringResolver.ResolveString(1506425767);
        this.colSendFormat.ReadOnly = true;
        //
        // colToneSystem
        //
        this.colToneSystem.HeaderText = StringResolver.ResolveString(1506425790);
        this.colToneSystem.Name = StringResolver.ResolveString(1506425741);
        this.colToneSystem.ReadOnly = true;
        //
        // colFirstTone
        //
        this.colFirstTone.HeaderText = StringResolver.ResolveString(1506425828);
        this.colFirstTone.Name = StringResolver.ResolveString(1506425855);
        this.colFirstTone.ReadOnly = true;
        this.colFirstTone.Width = 150;
        //
        // colSecondTone
        //
        this.colSecondTone.HeaderText = StringResolver.ResolveString(1506425816);
        this.colSecondTone.Name = StringResolver.ResolveString(1506425651);
        this.colSecondTone.ReadOnly = true;
        this.colSecondTone.Width = 150;
        //
        // ContactListControl2
        //
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.dgvTT);
        this.Controls.Add(this.pnlTop);
        this.Name = StringResolver.ResolveString(1506425614);
        this.Size = new Size(689, 327);
        this.Load += new EventHandler(this.UC10_Load);
        this.pnlTop.ResumeLayout(false);
        this.pnlTop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgvTT).EndInit();
        this.ResumeLayout(false);
    }
}
