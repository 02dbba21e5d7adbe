using System.Windows.Forms;
using BFDX.Windows.Forms;

// The designer half of TimeZoneSettingsControl, missing from the first commit. Written only so that the class,
// and ConfigEditorForm with it, compiles: no tree node opens this page (ConfigEditorForm shows it for node
// tree_time_zone, which BuildTree never creates), and TimeZoneSettingsControl.cs binds no data, so its controls stay unlabelled.
public sealed partial class TimeZoneSettingsControl
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tableLayoutPanel = new TableLayoutPanel();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        label5 = new Label();
        label6 = new Label();
        label7 = new Label();
        numericUpDown1 = new ExNumericUpDown();
        numericUpDown2 = new ExNumericUpDown();
        numericUpDown3 = new ExNumericUpDown();
        comboBox1 = new ComboBox();
        timeZoneTextBox = new TextBox();
        timeZoneComboBox = new ComboBox();
        tableLayoutPanel.ColumnCount = 2;
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Controls.Add(label1, 0, 0);
        tableLayoutPanel.SetColumnSpan(label1, 2);
        tableLayoutPanel.Controls.Add(label2, 0, 1);
        tableLayoutPanel.Controls.Add(comboBox1, 1, 1);
        tableLayoutPanel.Controls.Add(label3, 0, 2);
        tableLayoutPanel.Controls.Add(numericUpDown1, 1, 2);
        tableLayoutPanel.Controls.Add(label4, 0, 3);
        tableLayoutPanel.Controls.Add(numericUpDown2, 1, 3);
        tableLayoutPanel.Controls.Add(label5, 0, 4);
        tableLayoutPanel.Controls.Add(timeZoneComboBox, 1, 4);
        tableLayoutPanel.Controls.Add(label6, 0, 5);
        tableLayoutPanel.Controls.Add(timeZoneTextBox, 1, 5);
        tableLayoutPanel.Controls.Add(label7, 0, 6);
        tableLayoutPanel.Controls.Add(numericUpDown3, 1, 6);
        tableLayoutPanel.RowCount = 7;
        timeZoneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        timeZoneTextBox.ReadOnly = true;
        Controls.Add(tableLayoutPanel);
        Size = new System.Drawing.Size(486, 386);
    }
}
