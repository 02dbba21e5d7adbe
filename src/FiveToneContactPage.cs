using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;

/// <summary>
/// The 5-tone contact list (tree node k31885): a grid with add, delete and sort; a double click
/// edits a contact in a ContactDialog. Built like ContactListControl (DTMF contacts).
/// </summary>
public sealed class FiveToneContactPage : UserControl
{
    private Form ownerForm;
    private RadioDataHelper dataHelper = new RadioDataHelper();
    private ContactStore contactStore = new ContactStore();
    private ChannelConfigBuilder channelConfigBuilder = new ChannelConfigBuilder();

    public FiveToneContactPage(Form owner)
    {
        ownerForm = owner;
        InitializeComponent();
        this.cmbMethod.Items.AddRange(new object[]
        {
            RadioDataHelper.ButtonLabels["os_sort_by_order"],
            RadioDataHelper.ButtonLabels["ct_sort_by_name"]
        });
        this.dataHelper.FitDropDownWidth(cmbMethod);
        this.btnRemove.Enabled = false;
    }

    private RadioConfig Document
    {
        get { return ((ConfigEditorForm)this.ParentForm).Document; }
    }

    private void FiveToneContactPage_Load(object sender, EventArgs e)
    {
        this.btnOpen.Text = RadioDataHelper.ButtonLabels["ct_add"];
        this.btnRemove.Text = RadioDataHelper.ButtonLabels["ct_delete"];
        this.colName.HeaderText = RadioDataHelper.ButtonLabels["ct_name"];
        this.colCode.HeaderText = RadioDataHelper.ButtonLabels["ftc_code"];
        cmbMethod.SelectedIndex = 0;
    }

    private void RefreshList()
    {
        // A new binding context: under Mono the old one keeps the current row, which a delete may have removed.
        this.dgvList.BindingContext = new BindingContext();
        this.dgvList.DataSource = null;
        if (Document.GetFiveToneContacts().Count <= 0)
        {
            this.btnOpen.Enabled = true;
            return;
        }
        this.dgvList.AutoGenerateColumns = false;
        this.dgvList.DataSource = Document.GetFiveToneContacts();
        this.btnOpen.Enabled = Document.GetFiveToneContacts().Count < 200;
    }

    private void dgvList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle headerBounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvList.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvList.RowHeadersDefaultCellStyle.Font, headerBounds, dgvList.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
    }

    /// <summary>Shows the name and code of the row's record (given at display, not written into the
    /// cells from RowPostPaint as the sibling lists do, which repaints the grid without end).</summary>
    private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.RowIndex < 0 || e.ColumnIndex <= 0)
        {
            return;
        }
        FIVE_TONE_CONTACT_T contact = (FIVE_TONE_CONTACT_T)dgvList.Rows[e.RowIndex].DataBoundItem;
        e.Value = e.ColumnIndex == 1 ? dataHelper.DecodeUnicodeName(contact.ucnName) : dataHelper.DecodeAsciiName(contact.ucnFiveToneCode);
        e.FormattingApplied = true;
    }

    private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            DataGridViewCell cell = dgvList.Rows[e.RowIndex].Cells[0];
            if (cell.Value == null || cell.Value.ToString() == StringResolver.ResolveString(1506441158))
            {
                cell.Value = StringResolver.ResolveString(1506441166);
            }
            else
            {
                cell.Value = StringResolver.ResolveString(1506441158);
            }
        }
        this.btnRemove.Enabled = GetSelectedIds().Count > 0;
    }

    private IList<byte> GetSelectedIds()
    {
        IList<byte> ids = new List<byte>();
        for (int i = 0; i < dgvList.Rows.Count; i++)
        {
            if (dgvList.Rows[i].Cells[0].Value != null && dgvList.Rows[i].Cells[0].Value.ToString() == StringResolver.ResolveString(1506441166))
            {
                ids.Add(((FIVE_TONE_CONTACT_T)dgvList.Rows[i].DataBoundItem).ucId);
            }
        }
        return ids;
    }

    private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            ShowEditor((FIVE_TONE_CONTACT_T)dgvList.Rows[e.RowIndex].DataBoundItem, RadioDataHelper.ButtonLabels["ftc_dlg_edit_contact"]);
        }
    }

    private void btnOpen_Click(object sender, EventArgs e)
    {
        ShowEditor(channelConfigBuilder.BuildFiveToneContact((byte)255, Document), RadioDataHelper.ButtonLabels["ftc_dlg_new_contact"]);
    }

    private void ShowEditor(FIVE_TONE_CONTACT_T contact, string title)
    {
        ContactDialog dialog = new ContactDialog();
        FiveToneContactEditor editor = new FiveToneContactEditor(ownerForm, contact, Document);
        editor.Dock = DockStyle.Fill;
        dialog.Controls.Add(editor);
        dialog.Text = title;
        dialog.ShowDialog();
        cmbMethod_SelectedIndexChanged(null, null);
    }

    private void btnRemove_Click(object sender, EventArgs e)
    {
        if (BFDX_MessageBox.OKCancelMessage(ownerForm, RadioDataHelper.ButtonLabels["ct_tip_delete_confirm"]) == DialogResult.OK)
        {
            foreach (byte id in GetSelectedIds())
            {
                contactStore.RemoveContact(id, Document);
            }
            // The list never stays empty: a default contact takes the place of the last one.
            if (Document.GetFiveToneContacts().Count == 0)
            {
                Document.GetFiveToneContacts().Add(channelConfigBuilder.BuildFiveToneContact((byte)0, Document));
            }
            contactStore.SetNewID(Document);
            cmbMethod_SelectedIndexChanged(null, null);
        }
    }

    private void cmbMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbMethod.SelectedIndex == 1)
        {
            contactStore.SortFS(Document);
        }
        else
        {
            contactStore.SortAllFS(Document);
        }
        RefreshList();
        this.btnRemove.Enabled = GetSelectedIds().Count > 0;
    }

    #region Designer
    private System.ComponentModel.IContainer components = null;
    private Panel pnlMenu;
    private DataGridView dgvList;
    private Button btnRemove;
    private Button btnOpen;
    private ComboBox cmbMethod;
    private DataGridViewCheckBoxColumn colCheck;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colCode;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        pnlMenu = new Panel();
        cmbMethod = new ComboBox();
        btnRemove = new Button();
        btnOpen = new Button();
        dgvList = new DataGridView();
        colCheck = new DataGridViewCheckBoxColumn();
        colName = new DataGridViewTextBoxColumn();
        colCode = new DataGridViewTextBoxColumn();
        pnlMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(dgvList)).BeginInit();
        SuspendLayout();
        //
        // pnlMenu
        //
        pnlMenu.Controls.Add(cmbMethod);
        pnlMenu.Controls.Add(btnRemove);
        pnlMenu.Controls.Add(btnOpen);
        pnlMenu.Dock = DockStyle.Top;
        pnlMenu.Location = new Point(0, 0);
        pnlMenu.Name = "pnlMenu";
        pnlMenu.Size = new Size(593, 42);
        pnlMenu.TabIndex = 0;
        //
        // cmbMethod
        //
        cmbMethod.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbMethod.DropDownWidth = 280;
        cmbMethod.FormattingEnabled = true;
        cmbMethod.Location = new Point(309, 14);
        cmbMethod.Name = "cmbMethod";
        cmbMethod.Size = new Size(239, 20);
        cmbMethod.TabIndex = 4;
        cmbMethod.SelectedIndexChanged += new EventHandler(cmbMethod_SelectedIndexChanged);
        //
        // btnRemove
        //
        btnRemove.AutoSize = true;
        btnRemove.Location = new Point(174, 13);
        btnRemove.Name = "btnRemove";
        btnRemove.Size = new Size(57, 23);
        btnRemove.TabIndex = 2;
        btnRemove.Text = "Delete";
        btnRemove.UseVisualStyleBackColor = true;
        btnRemove.Click += new EventHandler(btnRemove_Click);
        //
        // btnOpen
        //
        btnOpen.AutoSize = true;
        btnOpen.Location = new Point(42, 13);
        btnOpen.Name = "btnOpen";
        btnOpen.Size = new Size(57, 23);
        btnOpen.TabIndex = 0;
        btnOpen.Text = "Add";
        btnOpen.UseVisualStyleBackColor = true;
        btnOpen.Click += new EventHandler(btnOpen_Click);
        //
        // dgvList
        //
        dgvList.AllowUserToAddRows = false;
        dgvList.AllowUserToDeleteRows = false;
        dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvList.Columns.AddRange(new DataGridViewColumn[] { colCheck, colName, colCode });
        dgvList.Dock = DockStyle.Fill;
        dgvList.Location = new Point(0, 42);
        dgvList.Name = "dgvList";
        dgvList.ReadOnly = true;
        dgvList.RowTemplate.Height = 23;
        dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvList.Size = new Size(593, 367);
        dgvList.TabIndex = 1;
        dgvList.CellClick += new DataGridViewCellEventHandler(dgvList_CellClick);
        dgvList.CellDoubleClick += new DataGridViewCellEventHandler(dgvList_CellDoubleClick);
        dgvList.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvList_CellFormatting);
        dgvList.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgvList_RowPostPaint);
        //
        // colCheck
        //
        colCheck.FalseValue = StringResolver.ResolveString(1506441158);
        colCheck.HeaderText = "";
        colCheck.IndeterminateValue = StringResolver.ResolveString(1506441158);
        colCheck.Name = "colCheck";
        colCheck.ReadOnly = true;
        colCheck.TrueValue = StringResolver.ResolveString(1506441166);
        colCheck.Width = 30;
        //
        // colName
        //
        colName.HeaderText = "Name";
        colName.Name = "colName";
        colName.ReadOnly = true;
        colName.Width = 300;
        //
        // colCode
        //
        colCode.HeaderText = "5-tone code";
        colCode.Name = "colCode";
        colCode.ReadOnly = true;
        colCode.Width = 200;
        //
        // FiveToneContactPage
        //
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(dgvList);
        Controls.Add(pnlMenu);
        Name = "FiveToneContactPage";
        Size = new Size(593, 409);
        Load += new EventHandler(FiveToneContactPage_Load);
        pnlMenu.ResumeLayout(false);
        pnlMenu.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(dgvList)).EndInit();
        ResumeLayout(false);
    }
    #endregion
}
