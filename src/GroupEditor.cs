/*
 * Edits one receive group in the configuration document held by the parent ConfigEditorForm: its
 * name and up to 16 members. The group's usnGroupId array stores the membership, with
 * byte.MaxValue marking a free slot. AddSelected and RemoveSelected change that array and then
 * call RefreshLists. RefreshLists asks groupService to split the document's items into members and
 * available ones, then rebinds both list boxes. The edited copy goes back into the document only
 * in SaveGroup, which runs when the control is validated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppConfig.Model;

public sealed class GroupEditor : UserControl
{
	private IContainer components;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

	private System.Windows.Forms.Label availableLabel;

	private System.Windows.Forms.Label memberLabel;

	private System.Windows.Forms.Button addButton;

	private System.Windows.Forms.Button removeButton;

	private System.Windows.Forms.ListBox availableListBox;

	private System.Windows.Forms.ListBox memberListBox;

	private System.Windows.Forms.Label nameLabel;

	private System.Windows.Forms.TextBox nameTextBox;

	private System.Windows.Forms.Label titleLabel;

	private RadioDataHelper dataHelper = new RadioDataHelper();

	private RxGroupService groupService = new RxGroupService();

	/// <summary>
	/// Working copy of the group; every edit lands here and SaveGroup copies it into the document.
	/// </summary>
	private DMR_RXGROUP_T rxGroup = default(DMR_RXGROUP_T);

	public GroupEditor(DMR_RXGROUP_T RX_Group_DMRList)
	{
		rxGroup = RX_Group_DMRList;
		InitializeComponent();
	}

	private void GroupEditor_Load(object sender, EventArgs e)
	{
		ApplyLanguage();
		// RefreshLists casts ParentForm to ConfigEditorForm, so the control must already be hosted
		// on that form when Load fires.
		RefreshLists(rxGroup, null, 0, isDel: false);
		BindGroup(rxGroup);
	}

	private void ApplyLanguage()
	{
		titleLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440744)];
		nameLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440755)];
		availableLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440766)];
		memberLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440713)];
		addButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440724)];
		removeButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440735)];
	}

	/// <summary>
	/// isDel is true after an add: the available list then keeps its index and the member list
	/// selects the moved item by key. When it is false, after a remove, the two roles swap.
	/// </summary>
	public void RefreshLists(DMR_RXGROUP_T RX_Group_DMRList, BFDX_Common.ListItem delItem, int startIndex, bool isDel)
	{
		rxGroup = RX_Group_DMRList;
		availableListBox.DataSource = null;
		System.Collections.Generic.IList<BFDX_Common.ListItem> list = new System.Collections.Generic.List<BFDX_Common.ListItem>();
		System.Collections.Generic.IList<BFDX_Common.ListItem> list2 = new System.Collections.Generic.List<BFDX_Common.ListItem>();
		// list is filled by reference and bound to the member box; the returned list is bound to
		// the available box.
		list2 = groupService.CollectGroupItems(rxGroup, ref list, ((ConfigEditorForm)base.ParentForm).Document);
		availableListBox.DisplayMember = StringResolver.ResolveString(1506440810);
		availableListBox.ValueMember = StringResolver.ResolveString(1506440822);
		availableListBox.DataSource = list2;
		if (!isDel)
		{
			if (delItem != null)
			{
				availableListBox.SelectedValue = delItem.Key;
			}
		}
		else if (availableListBox.Items.Count <= startIndex + 1)
		{
			// Keeps the old position, or the last item if that position ran off the end. With 5
			// items and startIndex 4, 5 <= 5 picks index 4. An empty list gives -1, which clears
			// the selection.
			availableListBox.SelectedIndex = availableListBox.Items.Count - 1;
		}
		else
		{
			availableListBox.SelectedIndex = startIndex;
		}
		memberListBox.DataSource = null;
		memberListBox.DisplayMember = StringResolver.ResolveString(1506440810);
		memberListBox.ValueMember = StringResolver.ResolveString(1506440822);
		memberListBox.DataSource = list;
		if (isDel && delItem != null)
		{
			memberListBox.SelectedValue = delItem.Key;
		}
		else if (!isDel)
		{
			if (memberListBox.Items.Count <= startIndex + 1)
			{
				memberListBox.SelectedIndex = memberListBox.Items.Count - 1;
			}
			else
			{
				memberListBox.SelectedIndex = startIndex;
			}
		}
		// Set last because binding raises SelectedValueChanged, which toggles addButton on its
		// own; 16 is the same member limit that addButton_Click checks.
		if (list.Count >= 16 || list2.Count == 0)
		{
			addButton.Enabled = false;
		}
		else
		{
			addButton.Enabled = true;
		}
	}

	public void BindGroup(DMR_RXGROUP_T RX_Group_DMRList)
	{
		rxGroup = RX_Group_DMRList;
		nameTextBox.Text = dataHelper.DecodeUnicodeName(rxGroup.ucnName);
	}

	private void SaveGroup()
	{
		if (nameTextBox.Text.Trim() == string.Empty)
		{
			nameTextBox.Text = dataHelper.DecodeUnicodeName(rxGroup.ucnName);
		}
		// A blank name, or one NameInUse reports for another group, is reverted to the name last
		// stored in rxGroup.
		if (groupService.NameInUse(nameTextBox.Text.Trim(), rxGroup.ucId, ((ConfigEditorForm)base.ParentForm).Document))
		{
			nameTextBox.Text = dataHelper.DecodeUnicodeName(rxGroup.ucnName);
		}
		rxGroup.ucnName = dataHelper.EncodeUnicodeName(nameTextBox.Text.Trim(), 33);
		rxGroup.ucnIdNum = (byte)memberListBox.Items.Count;
		// A ucId of 255 marks a group not yet in the document: it gets the next free id and is
		// appended. Otherwise the entry with the same ucId is overwritten.
		if (rxGroup.ucId == 255)
		{
			rxGroup.ucId = groupService.NextFreeGroupId(((ConfigEditorForm)base.ParentForm).Document);
			((ConfigEditorForm)base.ParentForm).Document.GetDmrRxGroups().Add(rxGroup);
		}
		else
		{
			for (int i = 0; i < ((ConfigEditorForm)base.ParentForm).Document.GetDmrRxGroups().Count; i++)
			{
				if (((ConfigEditorForm)base.ParentForm).Document.GetDmrRxGroups()[i].ucId == rxGroup.ucId)
				{
					((ConfigEditorForm)base.ParentForm).Document.GetDmrRxGroups()[i] = rxGroup;
					break;
				}
			}
		}
		((ConfigEditorForm)base.ParentForm).SetNodeText(nameTextBox.Text.Trim(), (ushort)rxGroup.ucId, StringResolver.ResolveString(1506440768));
	}

	private void addButton_Click(object sender, EventArgs e)
	{
		// Rechecked here because selecting an available item re-enables the button whatever the
		// member count.
		if (memberListBox.Items.Count < 16)
		{
			AddSelected();
			if (availableListBox.Items.Count > 0)
			{
				addButton.Enabled = true;
			}
			else
			{
				addButton.Enabled = false;
			}
		}
		else
		{
			BFDX_Common.BFDX_MessageBox.ErrorMessage(base.ParentForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440789)]);
		}
	}

	private void AddSelected()
	{
		int selectedIndex = availableListBox.SelectedIndex;
		BFDX_Common.ListItem listItem = availableListBox.SelectedItem as BFDX_Common.ListItem;
		BFDX_Common.ListItem listItem2 = listItem;
		int num = 0;
		// Writes the chosen key into the first free slot. If no slot is free, nothing is written,
		// but the lists are still refreshed.
		while (num < rxGroup.usnGroupId.Length)
		{
			if (rxGroup.usnGroupId[num] == byte.MaxValue)
			{
				rxGroup.usnGroupId[num] = (byte)int.Parse(listItem2.Key);
				break;
			}
			num++;
		}
		RefreshLists(rxGroup, listItem2, selectedIndex, isDel: true);
	}

	private void removeButton_Click(object sender, EventArgs e)
	{
		RemoveSelected();
		if (memberListBox.Items.Count > 0)
		{
			removeButton.Enabled = true;
		}
		else
		{
			removeButton.Enabled = false;
		}
	}

	private void RemoveSelected()
	{
		int selectedIndex = memberListBox.SelectedIndex;
		BFDX_Common.ListItem listItem = memberListBox.SelectedItem as BFDX_Common.ListItem;
		BFDX_Common.ListItem listItem2 = listItem;
		int num = 0;
		while (num < rxGroup.usnGroupId.Length)
		{
			// Only the first slot holding the key is freed; the array is then replaced by what
			// dataHelper.CompactBytes returns.
			if (rxGroup.usnGroupId[num] == (byte)int.Parse(listItem2.Key))
			{
				rxGroup.usnGroupId[num] = byte.MaxValue;
				break;
			}
			num++;
		}
		rxGroup.usnGroupId = dataHelper.CompactBytes(rxGroup.usnGroupId);
		RefreshLists(rxGroup, listItem2, selectedIndex, isDel: false);
	}

	private void GroupEditor_Validated(object sender, EventArgs e)
	{
		SaveGroup();
	}

	private void availableListBox_SelectedValueChanged(object sender, EventArgs e)
	{
		System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
		if (listBox != null && listBox.SelectedItem != null)
		{
			addButton.Enabled = true;
		}
		else
		{
			addButton.Enabled = false;
		}
	}

	private void memberListBox_SelectedValueChanged(object sender, EventArgs e)
	{
		System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
		if (listBox != null && listBox.SelectedItem != null)
		{
			removeButton.Enabled = true;
		}
		else
		{
			removeButton.Enabled = false;
		}
	}

	private void tableLayoutPanel_Click(object sender, EventArgs e)
	{
		// Selecting the panel takes focus from the name box, and the name then gets the same blank
		// and in-use checks as SaveGroup.
		tableLayoutPanel.Select();
		if (nameTextBox.Text.Trim() == string.Empty)
		{
			nameTextBox.Text = dataHelper.DecodeUnicodeName(rxGroup.ucnName);
		}
		if (groupService.NameInUse(nameTextBox.Text.Trim(), rxGroup.ucId, ((ConfigEditorForm)base.ParentForm).Document))
		{
			nameTextBox.Text = dataHelper.DecodeUnicodeName(rxGroup.ucnName);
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

	private void InitializeComponent()
	{
		tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		availableLabel = new System.Windows.Forms.Label();
		memberLabel = new System.Windows.Forms.Label();
		addButton = new System.Windows.Forms.Button();
		removeButton = new System.Windows.Forms.Button();
		availableListBox = new System.Windows.Forms.ListBox();
		memberListBox = new System.Windows.Forms.ListBox();
		nameLabel = new System.Windows.Forms.Label();
		nameTextBox = new System.Windows.Forms.TextBox();
		titleLabel = new System.Windows.Forms.Label();
		tableLayoutPanel.SuspendLayout();
		SuspendLayout();
		tableLayoutPanel.AutoScroll = true;
		tableLayoutPanel.ColumnCount = 5;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21f));
		tableLayoutPanel.Controls.Add(availableLabel, 1, 4);
		tableLayoutPanel.Controls.Add(memberLabel, 3, 4);
		tableLayoutPanel.Controls.Add(addButton, 2, 6);
		tableLayoutPanel.Controls.Add(removeButton, 2, 7);
		tableLayoutPanel.Controls.Add(availableListBox, 1, 5);
		tableLayoutPanel.Controls.Add(memberListBox, 3, 5);
		tableLayoutPanel.Controls.Add(nameLabel, 1, 2);
		tableLayoutPanel.Controls.Add(nameTextBox, 2, 2);
		tableLayoutPanel.Controls.Add(titleLabel, 0, 0);
		tableLayoutPanel.Dock = DockStyle.Fill;
		tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		tableLayoutPanel.Name = StringResolver.ResolveString(1506437536);
		tableLayoutPanel.RowCount = 10;
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.Size = new System.Drawing.Size(530, 442);
		tableLayoutPanel.TabIndex = 1;
		tableLayoutPanel.Click += tableLayoutPanel_Click;
		availableLabel.AutoSize = true;
		availableLabel.BackColor = System.Drawing.Color.LightSkyBlue;
		availableLabel.Dock = DockStyle.Fill;
		availableLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		availableLabel.Location = new System.Drawing.Point(23, 85);
		availableLabel.Name = StringResolver.ResolveString(1506437560);
		availableLabel.Size = new System.Drawing.Size(198, 19);
		availableLabel.TabIndex = 0;
		availableLabel.Text = StringResolver.ResolveString(1506437526);
		availableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		memberLabel.AutoSize = true;
		memberLabel.BackColor = System.Drawing.Color.LightSkyBlue;
		memberLabel.Dock = DockStyle.Fill;
		memberLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		memberLabel.Location = new System.Drawing.Point(308, 85);
		memberLabel.Name = StringResolver.ResolveString(1506437605);
		memberLabel.Size = new System.Drawing.Size(198, 19);
		memberLabel.TabIndex = 1;
		memberLabel.Text = StringResolver.ResolveString(1506437569);
		memberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		addButton.AutoSize = true;
		addButton.Location = new System.Drawing.Point(227, 237);
		addButton.Name = StringResolver.ResolveString(1506440950);
		addButton.Size = new System.Drawing.Size(75, 23);
		addButton.TabIndex = 1;
		addButton.Text = StringResolver.ResolveString(1506437584);
		addButton.UseVisualStyleBackColor = true;
		addButton.Click += addButton_Click;
		removeButton.AutoSize = true;
		removeButton.Location = new System.Drawing.Point(227, 266);
		removeButton.Name = StringResolver.ResolveString(1506437417);
		removeButton.Size = new System.Drawing.Size(75, 23);
		removeButton.TabIndex = 2;
		removeButton.Text = StringResolver.ResolveString(1506437434);
		removeButton.UseVisualStyleBackColor = true;
		removeButton.Click += removeButton_Click;
		availableListBox.Dock = DockStyle.Fill;
		availableListBox.FormattingEnabled = true;
		availableListBox.ItemHeight = 12;
		availableListBox.Location = new System.Drawing.Point(23, 107);
		availableListBox.Name = StringResolver.ResolveString(1506437395);
		tableLayoutPanel.SetRowSpan(availableListBox, 4);
		availableListBox.Size = new System.Drawing.Size(198, 312);
		availableListBox.TabIndex = 0;
		availableListBox.SelectedValueChanged += availableListBox_SelectedValueChanged;
		memberListBox.Dock = DockStyle.Fill;
		memberListBox.FormattingEnabled = true;
		memberListBox.ItemHeight = 12;
		memberListBox.Location = new System.Drawing.Point(308, 107);
		memberListBox.Name = StringResolver.ResolveString(1506437488);
		tableLayoutPanel.SetRowSpan(memberListBox, 4);
		memberListBox.Size = new System.Drawing.Size(198, 312);
		memberListBox.TabIndex = 3;
		memberListBox.SelectedValueChanged += memberListBox_SelectedValueChanged;
		nameLabel.Anchor = AnchorStyles.Right;
		nameLabel.AutoSize = true;
		nameLabel.Location = new System.Drawing.Point(144, 49);
		nameLabel.Name = StringResolver.ResolveString(1506440404);
		nameLabel.Size = new System.Drawing.Size(77, 12);
		nameLabel.TabIndex = 4;
		nameLabel.Text = StringResolver.ResolveString(1506437443);
		tableLayoutPanel.SetColumnSpan(nameTextBox, 2);
		nameTextBox.Location = new System.Drawing.Point(229, 48);
		nameTextBox.Margin = new Padding(5, 3, 0, 3);
		nameTextBox.MaxLength = 16;
		nameTextBox.Name = StringResolver.ResolveString(1506440249);
		nameTextBox.Size = new System.Drawing.Size(200, 21);
		nameTextBox.TabIndex = 5;
		titleLabel.AutoSize = true;
		titleLabel.BackColor = System.Drawing.Color.LightSkyBlue;
		tableLayoutPanel.SetColumnSpan(titleLabel, 5);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75f, System.Drawing.FontStyle.Bold);
		titleLabel.Location = new System.Drawing.Point(0, 0);
		titleLabel.Margin = new Padding(0);
		titleLabel.Name = StringResolver.ResolveString(1506437462);
		titleLabel.Size = new System.Drawing.Size(530, 25);
		titleLabel.TabIndex = 39;
		titleLabel.Text = StringResolver.ResolveString(1506437291);
		titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tableLayoutPanel);
		Name = StringResolver.ResolveString(1506440768);
		Size = new System.Drawing.Size(530, 442);
		Load += GroupEditor_Load;
		base.Validated += GroupEditor_Validated;
		tableLayoutPanel.ResumeLayout(performLayout: false);
		tableLayoutPanel.PerformLayout();
		ResumeLayout(performLayout: false);
	}
}
