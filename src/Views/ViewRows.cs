using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Lays out the pages written for the missing views the way the sibling pages look:
/// a blue title row, then one row for each field, its label on the left and its control on the right.
/// </summary>
internal static class ViewRows
{
    /// <summary>The page's table, docked in the page, with its title row.</summary>
    public static TableLayoutPanel NewTable(UserControl page, Label title)
    {
        TableLayoutPanel table = new TableLayoutPanel();
        table.AutoScroll = true;
        table.ColumnCount = 2;
        table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
        table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
        table.Dock = DockStyle.Fill;
        title.AutoSize = true;
        title.BackColor = Color.LightSkyBlue;
        title.Dock = DockStyle.Fill;
        title.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold);
        title.Margin = new Padding(0, 0, 0, 20);
        title.TextAlign = ContentAlignment.MiddleCenter;
        table.Controls.Add(title, 0, 0);
        table.SetColumnSpan(title, 2);
        table.RowCount = 1;
        page.AutoScaleDimensions = new SizeF(6F, 12F);
        page.AutoScaleMode = AutoScaleMode.Font;
        page.Size = new Size(486, 386);
        page.Controls.Add(table);
        return table;
    }

    /// <summary>Adds a row for the control; returns its label (a check box is its own label and gets none).</summary>
    public static Label Row(TableLayoutPanel table, Control control)
    {
        int row = table.RowCount++;
        if (control is CheckBox)
        {
            ((CheckBox)control).AutoSize = true;
            ((CheckBox)control).CheckAlign = ContentAlignment.MiddleRight;
            control.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            table.Controls.Add(control, 0, row);
            return null;
        }
        Label label = new Label();
        label.AutoSize = true;
        label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label.Margin = new Padding(3, 6, 3, 3);
        table.Controls.Add(label, 0, row);
        control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        control.Margin = new Padding(5, 3, 3, 3);
        control.Width = 200;
        table.Controls.Add(control, 1, row);
        return label;
    }

    /// <summary>A numeric field over a byte of the record.</summary>
    public static BFDX.Windows.Forms.ExNumericUpDown Number(int minimum, int maximum)
    {
        BFDX.Windows.Forms.ExNumericUpDown number = new BFDX.Windows.Forms.ExNumericUpDown();
        number.Minimum = minimum;
        number.Maximum = maximum;
        return number;
    }

    /// <summary>A drop-down list over ListItems (Key = the record's value, Value = the text).</summary>
    public static ComboBox List()
    {
        ComboBox box = new ComboBox();
        box.DropDownStyle = ComboBoxStyle.DropDownList;
        box.DisplayMember = "Value";
        box.ValueMember = "Key";
        return box;
    }

    /// <summary>Selects the item of the value in a List(); a value that is not in it selects the first item.</summary>
    public static void Select(ComboBox box, int value)
    {
        box.SelectedValue = value.ToString();
        if (box.SelectedValue == null)
            box.SelectedIndex = 0;
    }
}
