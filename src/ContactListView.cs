/*
 * Lists the DMR contacts of the document held by the parent ConfigEditorForm in a grid, and lets
 * the user tick rows to delete, add a contact, or double-click a row to edit it in a dialog.
 * Adding, editing, deleting and choosing a sort order all end in
 * SortComboBox_SelectedIndexChanged. That handler re-sorts the document's contact list through
 * ContactManager, rebinds the grid and recomputes whether the delete button is enabled. Columns
 * are not generated from the bound items, so the name, type and number cells are written during
 * RowPostPaint from each row's DMR_CONTACT_T. ParentForm is cast to ConfigEditorForm wherever the
 * document is needed, so the control only works inside that form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AppConfig.Model;
using BFDX_Common;
public sealed class ContactListView : UserControl
{
    /// <summary>
    /// Filled by reference from SplitCallId for each painted row and read straight back, so they
    /// only ever hold the values of the last row painted.
    /// </summary>
    private int callType, callNumber;
    private IContainer components;
    private DataGridView contactGrid;
    private Panel toolPanel;
    private ComboBox sortComboBox;
    private Button deleteButton;
    private Button addButton;
    private DataGridViewCheckBoxColumn selectColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn typeColumn;
    private DataGridViewTextBoxColumn numberColumn;
    private RadioDataHelper helper = new RadioDataHelper();
    private ContactManager contactManager = new ContactManager();
    private ChannelConfigBuilder configBuilder = new ChannelConfigBuilder();
    public ContactListView()
    {
        InitializeComponent();
        // The position of each entry selects the sort in SortComboBox_SelectedIndexChanged: 0
        // calls SortContacts, 1 SortContactsByCallId and 2 SortContactsByName, so a reorder here
        // must be matched there.
        this.sortComboBox.Items.AddRange(new object[] {
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441103)],
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441114)],
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441189)]});
        this.helper.FitDropDownWidth(this.sortComboBox);
        // Stays disabled until CountCheckedRows finds at least one ticked row.
        this.deleteButton.Enabled = false;
    }
    private void ContactListView_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();
        // Changing SelectedIndex from its initial -1 raises SelectedIndexChanged, which sorts by
        // name and performs the first bind, so the grid shows no data until this line runs.
        this.sortComboBox.SelectedIndex = 2;
    }
    private void ApplyTexts()
    {
        this.addButton.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441200)];
        this.deleteButton.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441211)];
        this.nameColumn.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440450)];
        this.typeColumn.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440461)];
        this.numberColumn.HeaderText = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440472)];
    }
    private void BindContacts()
    {
        if (((ConfigEditorForm)this.ParentForm).Document.GetDmrContacts().Count > 0)
        {
            // 新的绑定上下文: under Mono the old one keeps the current row, which a delete may have removed
            this.contactGrid.BindingContext = new BindingContext();
            // Clearing the source first makes the grid rebuild its rows even though the same list
            // object is assigned again just after.
            this.contactGrid.DataSource = null;
            // Only the four designer columns are kept; they have no bound properties, so their
            // cells stay empty until RowPostPaint fills them.
            this.contactGrid.AutoGenerateColumns = false;
            this.contactGrid.DataSource = ((ConfigEditorForm)this.ParentForm).Document.GetDmrContacts();
            // At 255 contacts or more no further contact can be added; AddButton_Click passes the
            // same 255 to BuildDmrContact.
            if (((ConfigEditorForm)this.ParentForm).Document.GetDmrContacts().Count >= 255)
                this.addButton.Enabled = false;
            else
                this.addButton.Enabled = true;
        }
        else
        {
            // An empty list skips the new binding context and simply clears the grid.
            this.contactGrid.DataSource = null;
            this.addButton.Enabled = true;
        }
    }
    /// <summary>
    /// Draws the 1-based row number right-aligned in the row header, in a box 4 pixels narrower
    /// than the header, then writes the display cells; row index 0 shows "1".
    /// </summary>
    private void ContactGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rowBounds = e.RowBounds;
        Point rowLocation = rowBounds.Location;
        int left = rowLocation.X;
        Rectangle topBounds = e.RowBounds;
        Rectangle headerBounds;
        Point topLocation = topBounds.Location;
        int top = topLocation.Y;
        int width = this.contactGrid.RowHeadersWidth - 4;
        Rectangle heightBounds = e.RowBounds;
        headerBounds = new Rectangle(left, top, width, heightBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            this.contactGrid.RowHeadersDefaultCellStyle.Font, headerBounds,
            this.contactGrid.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // Cells 1, 2 and 3 are the name, type and number columns, in the order they were added to
        // the grid.
        DMR_CONTACT_T contact = (DMR_CONTACT_T)this.contactGrid.Rows[e.RowIndex].DataBoundItem;
        this.helper.SetCellValue(this.contactGrid.Rows[e.RowIndex].Cells[1], this.helper.DecodeUnicodeName(contact.ucnName));
        this.contactManager.SplitCallId(contact.ulCallId, ref this.callType, ref this.callNumber);
        this.helper.SetCellValue(this.contactGrid.Rows[e.RowIndex].Cells[2], this.GetCallTypeText(this.callType));
        this.helper.SetCellValue(this.contactGrid.Rows[e.RowIndex].Cells[3], this.callNumber.ToString());
    }
    /// <summary>
    /// Call types 1, 2 and 3 each map to their own localized text; any other value gives an empty
    /// string, which leaves the type cell blank.
    /// </summary>
    private string GetCallTypeText(int type)
    {
        string text = string.Empty;
        switch (type)
        {
            case 1:
                text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440569)];
                break;
            case 2:
                text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440516)];
                break;
            case 3:
                text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440527)];
                break;
            default:
                break;
        }
        return text;
    }
    /// <summary>
    /// The check box column is read-only, so ticking is done here: an empty or unticked cell gets
    /// the ticked value and any other value gets the unticked one. A header click (row -1) toggles
    /// nothing but still updates the delete button.
    /// </summary>
    private void ContactGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0)
        {
            if (e.ColumnIndex == 0)
            {
                // These strings are the same as selectColumn's FalseValue and TrueValue, and every
                // tick test compares cell values as text against them.
                if (this.contactGrid.Rows[e.RowIndex].Cells[0].Value == null
                    || this.contactGrid.Rows[e.RowIndex].Cells[0].Value.ToString() == StringResolver.ResolveString(1506441158))
                    this.contactGrid.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441166);
                else
                    this.contactGrid.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441158);
            }
        }
        if (this.CountCheckedRows() > 0)
            this.deleteButton.Enabled = true;
        else
            this.deleteButton.Enabled = false;
    }
    /// <summary>
    /// A row counts as ticked only when its first cell, as text, equals the ticked value; an empty
    /// cell counts as unticked.
    /// </summary>
    private int CountCheckedRows()
    {
        int count = 0;
        for (int row = 0; row < this.contactGrid.Rows.Count; row++)
        {
            if (this.contactGrid.Rows[row].Cells[0].Value != null)
            {
                if (this.contactGrid.Rows[row].Cells[0].Value.ToString() == StringResolver.ResolveString(1506441166))
                    count++;
            }
        }
        return count;
    }
    /// <summary>
    /// Opens the editor in create mode on a fresh contact built for the current document, then
    /// re-sorts and rebinds whatever the dialog's result.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        ContactDialog dialog = new ContactDialog();
        DMR_CONTACT_T contact = this.configBuilder.BuildDmrContact(255, ((ConfigEditorForm)this.ParentForm).Document,
            CallDefinitions.CallType.TYP_NEW);
        ContactEditorControl editor = new ContactEditorControl(this.ParentForm, contact, ((ConfigEditorForm)this.ParentForm).Document, true);
        editor.Dock = DockStyle.Fill;
        dialog.Controls.Add(editor);
        dialog.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441174)];
        dialog.ShowDialog();
        // The handler ignores its arguments, so calling it directly with nulls re-runs sort, bind
        // and the delete button check.
        this.SortComboBox_SelectedIndexChanged(null, null);
    }
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        if (BFDX_MessageBox.OKCancelMessage(this.ParentForm,
            RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440993)]) == DialogResult.OK)
        {
            DMR_CONTACT_T contact;
            int row = 0;
            // Ids are gathered in a full pass before anything is deleted, so the loop over grid
            // rows never runs while the bound list is shrinking.
            IList<byte> selectedIds = new List<byte>();
            for (row = 0; row < this.contactGrid.Rows.Count; row++)
            {
                if (this.contactGrid.Rows[row].Cells[0].Value != null)
                {
                    if (this.contactGrid.Rows[row].Cells[0].Value.ToString()
                        == StringResolver.ResolveString(1506441166))
                    {
                        contact = (DMR_CONTACT_T)this.contactGrid.Rows[row].DataBoundItem;
                        selectedIds.Add(contact.ucId);
                    }
                }
            }
            if (selectedIds.Count > 0)
            {
                // When every row is ticked, the first collected id is dropped so one contact
                // remains; with 3 rows all ticked, 2 are deleted and the top row's contact stays.
                if (selectedIds.Count == this.contactGrid.Rows.Count)
                    selectedIds.RemoveAt(0);
                for (int i = 0; i < selectedIds.Count; i++)
                    this.contactManager.DeleteContact(selectedIds[i], ((ConfigEditorForm)this.ParentForm).Document);
            }
            // Sort ids are renumbered even if nothing was deleted, before the list is re-sorted
            // and rebound.
            this.contactManager.RenumberSortIds(((ConfigEditorForm)this.ParentForm).Document);
            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }
    private void ContactGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Header clicks (row or column -1) are excluded, so only a real cell opens the editor,
        // which gets the row's own contact in edit mode.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            ContactDialog dialog = new ContactDialog();
            DMR_CONTACT_T contact = (DMR_CONTACT_T)this.contactGrid.Rows[e.RowIndex].DataBoundItem;
            ContactEditorControl editor = new ContactEditorControl(this.ParentForm, contact, ((ConfigEditorForm)this.ParentForm).Document, false);
            editor.Dock = DockStyle.Fill;
            dialog.Controls.Add(editor);
            dialog.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506441004)];
            dialog.ShowDialog();
            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }
    private void SortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An index outside 0 to 2, such as -1, skips sorting but still rebinds and rechecks the
        // delete button.
        if (this.sortComboBox.SelectedIndex == 0)
            this.contactManager.SortContacts(((ConfigEditorForm)this.ParentForm).Document);
        else if (this.sortComboBox.SelectedIndex == 1)
            this.contactManager.SortContactsByCallId(((ConfigEditorForm)this.ParentForm).Document);
        else if (this.sortComboBox.SelectedIndex == 2)
            this.contactManager.SortContactsByName(((ConfigEditorForm)this.ParentForm).Document);
        this.BindContacts();
        if(this.CountCheckedRows() == 0)
            this.deleteButton.Enabled = false;
        else
            this.deleteButton.Enabled = true;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the grid, its four columns and the tool panel, and wires the click, double-click,
    /// row-paint and Load handlers. The check box column's true, false and indeterminate values are
    /// resolved strings, which the click and count code compare as text.
    /// </summary>
    private void InitializeComponent()
    {
        this.contactGrid = new DataGridView();
        this.selectColumn = new DataGridViewCheckBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.typeColumn = new DataGridViewTextBoxColumn();
        this.numberColumn = new DataGridViewTextBoxColumn();
        this.toolPanel = new Panel();
        this.sortComboBox = new ComboBox();
        this.deleteButton = new Button();
        this.addButton = new Button();
        ((ISupportInitialize)(this.contactGrid)).BeginInit();
        this.toolPanel.SuspendLayout();
        base.SuspendLayout();
        this.contactGrid.AllowUserToAddRows = false;
        this.contactGrid.AllowUserToDeleteRows = false;
        this.contactGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.contactGrid.Columns.AddRange(new DataGridViewColumn[] { this.selectColumn, this.nameColumn, this.typeColumn, this.numberColumn });
        this.contactGrid.Dock = DockStyle.Fill;
        this.contactGrid.Location = new Point(0, 0x2a);
        this.contactGrid.Name = StringResolver.ResolveString(1506441015);
        this.contactGrid.ReadOnly = true;
        this.contactGrid.RowTemplate.Height = 0x17;
        this.contactGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.contactGrid.Size = new Size(0x243, 0x1ad);
        this.contactGrid.TabIndex = 3;
        this.contactGrid.CellClick += new DataGridViewCellEventHandler(this.ContactGrid_CellClick);
        this.contactGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.ContactGrid_CellDoubleClick);
        this.contactGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.ContactGrid_RowPostPaint);
        this.selectColumn.FalseValue = StringResolver.ResolveString(1506441158);
        this.selectColumn.HeaderText = string.Empty;
        this.selectColumn.IndeterminateValue = StringResolver.ResolveString(1506441158);
        this.selectColumn.Name = StringResolver.ResolveString(1506440969);
        this.selectColumn.ReadOnly = true;
        this.selectColumn.TrueValue = StringResolver.ResolveString(1506441166);
        this.selectColumn.Width = 30;
        this.nameColumn.HeaderText = StringResolver.ResolveString(1506440985);
        this.nameColumn.Name = StringResolver.ResolveString(1506441066);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 300;
        this.typeColumn.HeaderText = StringResolver.ResolveString(1506441084);
        this.typeColumn.Name = StringResolver.ResolveString(1506441035);
        this.typeColumn.ReadOnly = true;
        this.numberColumn.HeaderText = StringResolver.ResolveString(1506441054);
        this.numberColumn.Name = StringResolver.ResolveString(1506440877);
        this.numberColumn.ReadOnly = true;
        this.toolPanel.Controls.Add(this.sortComboBox);
        this.toolPanel.Controls.Add(this.deleteButton);
        this.toolPanel.Controls.Add(this.addButton);
        this.toolPanel.Dock = DockStyle.Top;
        this.toolPanel.Location = new Point(0, 0);
        this.toolPanel.Name = StringResolver.ResolveString(1506440894);
        this.toolPanel.Size = new Size(0x243, 0x2a);
        this.toolPanel.TabIndex = 2;
        this.sortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sortComboBox.DropDownWidth = 250;
        this.sortComboBox.FormattingEnabled = true;
        this.sortComboBox.Location = new Point(0x11d, 14);
        this.sortComboBox.Name = StringResolver.ResolveString(1506440843);
        this.sortComboBox.Size = new Size(0xe8, 20);
        this.sortComboBox.TabIndex = 4;
        this.sortComboBox.SelectedIndexChanged += new EventHandler(this.SortComboBox_SelectedIndexChanged);
        this.deleteButton.AutoSize = true;
        this.deleteButton.Location = new Point(0xa3, 13);
        this.deleteButton.Name = StringResolver.ResolveString(1506440858);
        this.deleteButton.Size = new Size(0x39, 0x17);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = StringResolver.ResolveString(1506440939);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
        this.addButton.AutoSize = true;
        this.addButton.Location = new Point(0x29, 13);
        this.addButton.Name = StringResolver.ResolveString(1506440950);
        this.addButton.Size = new Size(0x39, 0x17);
        this.addButton.TabIndex = 0;
        this.addButton.Text = StringResolver.ResolveString(1506440900);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.contactGrid);
        base.Controls.Add(this.toolPanel);
        base.Name = StringResolver.ResolveString(1506440911);
        base.Size = new Size(0x243, 0x1d7);
        base.Load += new EventHandler(this.ContactListView_Load);
        ((ISupportInitialize)(this.contactGrid)).EndInit();
        this.toolPanel.ResumeLayout(false);
        this.toolPanel.PerformLayout();
        base.ResumeLayout(false);
    }
}
