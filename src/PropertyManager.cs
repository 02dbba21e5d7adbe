/*
 * Helpers for a radio configuration editor. PropertyManager builds list items from a RadioConfig's
 * five-tone messages and contacts, and keeps its property list and the analog channels that refer
 * to it consistent. ContactSorter sorts a DMR contact list in place by one named field.
 * ChecksumValidator checks a 32-character code against a weighted check digit. TypeSignatureHelper
 * splits a reflection Type or type name into array, by-ref and pointer modifiers and rebuilds it.
 * PasswordDialog stores the entered text in a shared static on OK.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using BFDX_Common;

#region PropertyManager
public sealed class PropertyManager
{
	private RadioDataHelper dataHelper = new RadioDataHelper();

	public PropertyManager()
	{
	}

	/// <summary>
	/// The value 255 marks an unused id, so it is both the "none" item's value and the filter for
	/// empty message slots. Labels count from one: ucId 0 shows as prefix + "1".
	/// </summary>
	public IList<ListItem> BuildToneItems(RadioConfig config, bool includeNone)
	{
		byte ucId = 255;
		List<ListItem> list = new List<ListItem>();
		if (includeNone)
		{
			list.Add(new ListItem(ucId.ToString(), RadioDataHelper.ButtonLabels["os_none"]));
		}
		foreach (AppConfig.Model.FIVE_TONE_MSG_T current in config.GetFiveToneMessages())
		{
			if (current.ucId != 255)
			{
				list.Add(new ListItem(current.ucId.ToString(), RadioDataHelper.ButtonLabels["os_message_prefix"] + (current.ucId + 1).ToString()));
			}
		}
		return list;
	}

	/// <summary>
	/// Unlike BuildToneItems, the "none" item is always first here, with value "255".
	/// </summary>
	public IList<ListItem> BuildContactItems(RadioConfig config)
	{
		byte ucId = 255;
		List<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(ucId.ToString(), RadioDataHelper.ButtonLabels["os_none"]));
		foreach (AppConfig.Model.FIVE_TONE_CONTACT_T current in config.GetFiveToneContacts())
		{
			if (current.ucId != 255)
			{
				list.Add(new ListItem(current.ucId.ToString(), this.dataHelper.DecodeUnicodeName(current.ucnName)));
			}
		}
		return list;
	}

	/// <summary>
	/// Returns the lowest id from 0 to 5 not used by any property. For example, with ids 0, 1 and 3
	/// taken, 2 is returned. If all six are taken, the loop ends with result still 0.
	/// </summary>
	public byte FindFreePropertyId(RadioConfig config)
	{
		bool found = false;
		byte result = 0;
		for (int i = 0; i < 6; i++)
		{
			found = false;
			foreach (AppConfig.Model.PROPERTY_T current in config.GetProperties())
			{
				if (current.ucId == (byte)i)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				result = (byte)i;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// An id of 255 means the property has no id yet, so one is assigned and the method returns
	/// without touching the list. Otherwise the first entry with the same id is overwritten, and
	/// nothing changes when none matches.
	/// </summary>
	public void SaveProperty(AppConfig.Model.PROPERTY_T property, RadioConfig config)
	{
		if (property.ucId == 255)
		{
			property.ucId = this.FindFreePropertyId(config);
			return;
		}
		for (int i = 0; i < config.GetProperties().Count; i++)
		{
			if (config.GetProperties()[i].ucId == property.ucId)
			{
				config.GetProperties()[i] = property;
				return;
			}
		}
	}

	/// <summary>
	/// Only the first property with this id is removed. Then every analog channel (ucChannelType 1)
	/// with ucSignalType 1 that names the id is reset to 255, so no channel keeps a dangling
	/// reference.
	/// </summary>
	public void RemoveProperty(byte propertyId, RadioConfig config)
	{
		int i = 0;
		for (i = 0; i < config.GetProperties().Count; i++)
		{
			if (config.GetProperties()[i].ucId == propertyId)
			{
				config.GetProperties().RemoveAt(i);
				break;
			}
		}
		AppConfig.Model.CHANNEL_PARA_T channel = default(AppConfig.Model.CHANNEL_PARA_T);
		AppConfig.Model.ANALOG_CH_T analog = default(AppConfig.Model.ANALOG_CH_T);
		for (i = 0; i < config.GetChannelParameters().Count; i++)
		{
			// The channel and its nested tAnalog are read out, changed, and written back in that
			// order. This way the list entry itself receives the change even when these are value
			// types.
			channel = config.GetChannelParameters()[i];
			if (channel.ucChannelType == 1)
			{
				analog = channel.tAnalog;
				if (analog.ucSignalType == 1 && analog.ucPropertyId == propertyId)
				{
					analog.ucPropertyId = 255;
					channel.tAnalog = analog;
					config.GetChannelParameters()[i] = channel;
				}
			}
		}
	}

	/// <summary>
	/// Returns default(PROPERTY_T) when no property has the id, so callers cannot tell a miss from
	/// a stored default value.
	/// </summary>
	public AppConfig.Model.PROPERTY_T FindProperty(byte propertyId, RadioConfig config)
	{
		AppConfig.Model.PROPERTY_T result = default(AppConfig.Model.PROPERTY_T);
		for (int i = 0; i < config.GetProperties().Count; i++)
		{
			if (config.GetProperties()[i].ucId == propertyId)
			{
				result = config.GetProperties()[i];
				break;
			}
		}
		return result;
	}
}

#endregion
#region ContactSorter
/// <summary>
/// The type parameter T0 is not used by any member.
/// </summary>
public sealed class ContactSorter<T0>
{
	private IList<AppConfig.Model.DMR_CONTACT_T> list;

	private string propertyName;

	private bool sortBy;

	private ContactManager contactManager = new ContactManager();

	private RadioDataHelper dataHelper = new RadioDataHelper();

	public ContactSorter(IList<AppConfig.Model.DMR_CONTACT_T> list, string propertyName, bool sortBy)
	{
		this.List = list;
		this.PropertyName = propertyName;
		this.SortBy = sortBy;
	}

	public ContactSorter(IList<AppConfig.Model.DMR_CONTACT_T> list, string propertyName)
	{
		this.List = list;
		this.PropertyName = propertyName;
		this.SortBy = true;
	}

	public IList<AppConfig.Model.DMR_CONTACT_T> List
	{
		get
		{
			return this.list;
		}
		set
		{
			this.list = value;
		}
	}

	public string PropertyName
	{
		get
		{
			return this.propertyName;
		}
		set
		{
			this.propertyName = value;
		}
	}

	public bool SortBy
	{
		get
		{
			return this.sortBy;
		}
		set
		{
			this.sortBy = value;
		}
	}

	/// <summary>
	/// Insertion sort in place; the same list object is returned. An element moves left only while
	/// Compare returns below zero, so equal keys keep their order. With SortBy true, Compare(prev,
	/// current) is negative when current is smaller, which gives ascending order; false gives
	/// descending.
	/// </summary>
	public IList<AppConfig.Model.DMR_CONTACT_T> Sort()
	{
		if (this.List.Count == 0)
		{
			return this.List;
		}
		for (int i = 1; i < this.List.Count; i++)
		{
			AppConfig.Model.DMR_CONTACT_T current = this.List[i];
			int j;
			for (j = i; j > 0 && this.Compare(this.List[j - 1], current) < 0; j--)
			{
				this.List[j] = this.List[j - 1];
			}
			this.List[j] = current;
		}
		return this.List;
	}

	/// <summary>
	/// Only "UlCallId", "UcnName" and "UcId" are recognised. Any other name, or null, yields 0, and
	/// Sort then leaves the list unchanged.
	/// </summary>
	private int Compare(AppConfig.Model.DMR_CONTACT_T first, AppConfig.Model.DMR_CONTACT_T second)
	{
		int result = 0;
		string key = this.PropertyName;
		if (key != null)
		{
			if (key == "UlCallId")
			{
				int num = 0;
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				// Only the first value SplitCallId returns for each contact is compared; the
				// second (num3, num4) is ignored.
				this.contactManager.SplitCallId(first.ulCallId, ref num, ref num3);
				this.contactManager.SplitCallId(second.ulCallId, ref num2, ref num4);
				if (this.SortBy)
				{
					result = num2.CompareTo(num);
				}
				else
				{
					result = num.CompareTo(num2);
				}
			}
			else
			{
				string left;
				string right;
				if (key == "UcnName")
				{
					left = this.dataHelper.DecodeUnicodeName(first.ucnName);
					right = this.dataHelper.DecodeUnicodeName(second.ucnName);
					if (this.SortBy)
					{
						result = right.CompareTo(left);
					}
					else
					{
						result = left.CompareTo(right);
					}
				}
				else if (key == "UcId")
				{
					int ucId;
					int ucId2;
					ucId = first.ucId;
					ucId2 = second.ucId;
					if (this.SortBy)
					{
						result = ucId2.CompareTo(ucId);
					}
					else
					{
						result = ucId.CompareTo(ucId2);
					}
				}
			}
		}
		return result;
	}
}

#endregion
#region ChecksumValidator
internal static class ChecksumValidator
{
	internal static bool IsValidCallId(string code)
	{
		return !string.IsNullOrEmpty(code) && code.Length == 32 && code.Substring(0, 11).Equals("084Q01201") && code.Substring(16, 2).Equals("01") && code.Substring(24, 2).Equals("04") && (int.Parse(code.Substring(15, 1)) == ChecksumValidator.ComputeCheckDigit(code));
	}

	/// <summary>
	/// Digits at positions 3, 5 … 13 count once and digits at 4, 6 … 14 count three times. The
	/// check digit is 10 minus the sum's last digit, or 0 when that digit is 0. For example, a sum
	/// of 47 gives 3 and a sum of 40 gives 0. Returns -1 for short input or a non-digit.
	/// </summary>
	private static int ComputeCheckDigit(string code)
	{
		int num = 0;
		if (string.IsNullOrEmpty(code) || code.Length < 15)
		{
			return -1;
		}
		try
		{
			num += int.Parse(code.Substring(3, 1)) + int.Parse(code.Substring(5, 1)) + int.Parse(code.Substring(7, 1)) + int.Parse(code.Substring(9, 1)) + int.Parse(code.Substring(11, 1)) + int.Parse(code.Substring(13, 1));
			num += (int.Parse(code.Substring(4, 1)) + int.Parse(code.Substring(6, 1)) + int.Parse(code.Substring(8, 1)) + int.Parse(code.Substring(10, 1)) + int.Parse(code.Substring(12, 1)) + int.Parse(code.Substring(14, 1))) * 3;
			num %= 10;
			if (num > 0)
			{
				num = 10 - num;
			}
			return num;
		}
		catch
		{
			return -1;
		}
	}
}
#endregion
#region TypeSignatureHelper
internal static class TypeSignatureHelper
{
	/// <summary>
	/// Recurses through any mix of by-ref, array and pointer layers, so int[]*&amp; yields int.
	/// </summary>
	public static Type GetInnermostElementType(Type type)
	{
		if (type.IsByRef || type.IsArray || type.IsPointer)
		{
			return TypeSignatureHelper.GetInnermostElementType(type.GetElementType());
		}
		return type;
	}

	/// <summary>
	/// Strips one non-array layer (by-ref or pointer) and leaves arrays intact.
	/// </summary>
	public static Type UnwrapElementType(Type type)
	{
		if (type.HasElementType && !type.IsArray)
		{
			type = type.GetElementType();
		}
		return type;
	}

	/// <summary>
	/// Modifiers are pushed from the outside in, so for int[]* Pointer is pushed first and Array
	/// last. ApplyTypeModifiers consumes them in Pop order to rebuild the type on a new element
	/// type.
	/// </summary>
	public static HistoryStack<TypeModifier> GetTypeModifiers(Type type)
	{
		HistoryStack<TypeModifier> stack = new HistoryStack<TypeModifier>();
		Type current = type;
		while (true)
		{
			if (current.IsArray)
			{
				TypeModifier modifier = default(TypeModifier);
				modifier.Kind = ModifierKind.Array;
				modifier.Rank = current.GetArrayRank();
				stack.Push(modifier);
			}
			else if (current.IsByRef)
			{
				stack.Push(new TypeModifier
				{
					Kind = ModifierKind.ByRef
				});
			}
			else
			{
				if (!current.IsPointer)
				{
					break;
				}
				stack.Push(new TypeModifier
				{
					Kind = ModifierKind.Pointer
				});
			}
			current = current.GetElementType();
		}
		return stack;
	}

	/// <summary>
	/// Suffixes are read from the right, so "int[]*" pushes Pointer then Array, matching
	/// GetTypeModifiers. Only "[]" (rank 1) and "*" are recognised; parsing stops at the first
	/// other suffix, such as "[,]" or "&amp;".
	/// </summary>
	public static HistoryStack<TypeModifier> ParseTypeModifiers(string typeName)
	{
		string remaining = typeName;
		HistoryStack<TypeModifier> stack = new HistoryStack<TypeModifier>();
		while (true)
		{
			if (remaining.EndsWith("[]", StringComparison.Ordinal))
			{
				stack.Push(new TypeModifier
				{
					Kind = ModifierKind.Array,
					Rank = 1
				});
				remaining = remaining.Substring(0, remaining.Length - 2);
				continue;
			}
			if (!remaining.EndsWith("*", StringComparison.Ordinal))
			{
				break;
			}
			stack.Push(new TypeModifier
			{
				Kind = ModifierKind.Pointer
			});
			remaining = remaining.Substring(0, remaining.Length - 1);
		}
		return stack;
	}

	public static Type ApplyTypeModifiers(Type type, HistoryStack<TypeModifier> modifiers)
	{
		Type result = type;
		while (modifiers.Count > 0)
		{
			TypeModifier modifier = modifiers.Pop();
			switch (modifier.Kind)
			{
			case ModifierKind.ByRef:
				result = result.MakeByRefType();
				break;
			case ModifierKind.Array:
				// Rank 1 uses MakeArrayType() because MakeArrayType(1) would give a
				// multidimensional rank-1 type, not a plain vector like int[].
				if (modifier.Rank == 1)
				{
					result = result.MakeArrayType();
				}
				else
				{
					result = result.MakeArrayType(modifier.Rank);
				}
				break;
			case ModifierKind.Pointer:
				result = result.MakePointerType();
				break;
			}
		}
		return result;
	}
}
#endregion
#region PasswordDialog
/// <summary>
/// ControlBox is off, so the OK and Cancel buttons are the only ways to close the dialog.
/// </summary>
public sealed class PasswordDialog : Form
{
	private System.ComponentModel.IContainer components;

	private Label label3;

	private TextBox passwordTextBox;

	private Button okButton;

	private Button cancelButton;
	private TableLayoutPanel tableLayoutPanel1;

	public PasswordDialog()
	{
		this.InitializeComponent();
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Close();
	}

	/// <summary>
	/// Whitespace-only input counts as empty and keeps the dialog open. The trimmed text goes into
	/// the static RadioDataHelper.LastConfigText, where the caller reads it after DialogResult.OK.
	/// </summary>
	private void OkButton_Click(object sender, EventArgs e)
	{
		if (this.passwordTextBox.Text.Trim() == string.Empty)
		{
			BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels["tip_password_empty"]);
			return;
		}
		RadioDataHelper.LastConfigText = this.passwordTextBox.Text.Trim();
		this.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.Close();
	}

	private void PasswordDialog_Load(object sender, EventArgs e)
	{
		this.ApplyTexts();
	}

	/// <summary>
	/// Runs on Load and replaces the designer's placeholder texts with labels from the shared
	/// ButtonLabels table.
	/// </summary>
	private void ApplyTexts()
	{
		this.Text = RadioDataHelper.ButtonLabels["pwd_title"];
		this.label3.Text = RadioDataHelper.ButtonLabels["pwd_title"];
		this.okButton.Text = RadioDataHelper.ButtonLabels["btn_ok"];
		this.cancelButton.Text = RadioDataHelper.ButtonLabels["btn_cancel"];
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// A six-column table with 50% outer columns centres the label and text box on row 1 and the
	/// two buttons on row 3.
	/// </summary>
	private void InitializeComponent()
	{
		this.label3 = new System.Windows.Forms.Label();
		this.passwordTextBox = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// label3
		// 
		this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.tableLayoutPanel1.SetColumnSpan(this.label3, 2);
		this.label3.Location = new System.Drawing.Point(69, 24);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(65, 12);
		this.label3.TabIndex = 14;
		this.label3.Text = "wordLabel";
		// 
		// passwordTextBox
		// 
		this.passwordTextBox.Location = new System.Drawing.Point(137, 20);
		this.passwordTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.passwordTextBox.Name = "db";
		this.passwordTextBox.PasswordChar = '*';
		this.passwordTextBox.Size = new System.Drawing.Size(100, 21);
		this.passwordTextBox.TabIndex = 15;
		// 
		// okButton
		// 
		this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.okButton.Location = new System.Drawing.Point(50, 78);
		this.okButton.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
		this.okButton.Name = "dc";
		this.okButton.Size = new System.Drawing.Size(57, 22);
		this.okButton.TabIndex = 16;
		this.okButton.Text = "确定";
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new System.EventHandler(this.OkButton_Click);
		// 
		// cancelButton
		// 
		this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.cancelButton.Location = new System.Drawing.Point(167, 77);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
		this.cancelButton.Name = "dk";
		this.cancelButton.Size = new System.Drawing.Size(59, 24);
		this.cancelButton.TabIndex = 17;
		this.cancelButton.Text = "取消";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.ColumnCount = 6;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.Controls.Add(this.label3, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.passwordTextBox, 4, 1);
		this.tableLayoutPanel1.Controls.Add(this.okButton, 2, 3);
		this.tableLayoutPanel1.Controls.Add(this.cancelButton, 4, 3);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 4;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.Size = new System.Drawing.Size(284, 137);
		this.tableLayoutPanel1.TabIndex = 18;
		// 
		// PasswordDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(284, 137);
		this.ControlBox = false;
		this.Controls.Add(this.tableLayoutPanel1);
		this.Name = "ds";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "form";
		this.Load += new System.EventHandler(this.PasswordDialog_Load);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.ResumeLayout(false);
	}
}
#endregion
