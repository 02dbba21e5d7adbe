/*
 * Lets the user pick a radio model and one of its frequency ranges, preselecting the choices saved
 * in the application settings. Changing the model rebinds the range box with that model's ranges.
 * OK puts the model in RadioDataHelper.ActiveModel, parses the range text into
 * RadioDataHelper.RadioLimits and saves both choices. Cancel sets ActiveModel to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;

public sealed class ModelRangeDialog : Form
{
	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private Button cancelButton;

	private Label modelLabel;

	private Label rangeLabel;

	private ComboBox modelComboBox;

	private ComboBox rangeComboBox;

	private Button okButton;

	private RadioDataHelper dataHelper = new RadioDataHelper();

	public ModelRangeDialog()
	{
		InitializeComponent();
	}

	private void ModelRangeDialog_Load(object sender, EventArgs e)
	{
		ApplyLanguage();
		LoadModels();
	}

	/// <summary>
	/// The drop-down becomes as wide as the widest ProductName, measured in the box's font, plus 10
	/// pixels. It is never narrower than the box itself, and every item must be a Model.
	/// </summary>
	private void AdjustDropDownWidth(ComboBox comboBox)
	{
		if (comboBox != null)
		{
			int num = comboBox.Width;
			Graphics graphics = comboBox.CreateGraphics();
			for (int i = 0; i < comboBox.Items.Count; i++)
			{
				Model model = (Model)comboBox.Items[i];
				string productName = model.ProductName;
				Size size = graphics.MeasureString(productName, comboBox.Font).ToSize();
				if (size.Width > num)
				{
					num = size.Width;
				}
			}
			graphics.Dispose();
			comboBox.DropDownWidth = num + 10;
		}
	}

	private void ApplyLanguage()
	{
		SuspendLayout();
		Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506472789)];
		modelLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506434876)];
		rangeLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506434823)];
		okButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506430983)];
		cancelButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440558)];
		ResumeLayout(performLayout: false);
		PerformLayout();
	}

	private void LoadModels()
	{
		modelComboBox.DisplayMember = StringResolver.ResolveString(1506435012);
		modelComboBox.ValueMember = StringResolver.ResolveString(1506435030);
		modelComboBox.DataSource = dataHelper.GetModelList();
		AdjustDropDownWidth(modelComboBox);
		if (!string.IsNullOrEmpty(DM037.Properties.Settings.Default.LastModel))
		{
			// A saved model that matches no value leaves SelectedIndex at -1, so the first entry
			// is chosen instead.
			modelComboBox.SelectedValue = DM037.Properties.Settings.Default.LastModel;
			if (modelComboBox.SelectedIndex < 0 && modelComboBox.Items.Count > 0)
			{
				modelComboBox.SelectedIndex = 0;
			}
		}
		Model model = (Model)modelComboBox.SelectedItem;
		// Ranges for the selected model are bound before the saved range is restored against them.
		rangeComboBox.DataSource = dataHelper.GetFrequencyRanges(model.ModelCode);
		if (!string.IsNullOrEmpty(DM037.Properties.Settings.Default.LastRange))
		{
			rangeComboBox.SelectedItem = DM037.Properties.Settings.Default.LastRange;
			if (rangeComboBox.SelectedItem == null)
			{
				rangeComboBox.SelectedIndex = 0;
			}
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		RadioDataHelper.ActiveModel = (Model)modelComboBox.SelectedItem;
		string text = rangeComboBox.SelectedItem.ToString();
		// The text is split on '-', so "400-470" gives uiLowFreq 400 and uiHighFreq 470. The text
		// must be two unsigned integers joined by one hyphen.
		string[] array = text.Split('-');
		// Reset to default first, so only the two frequency fields carry values.
		RadioDataHelper.RadioLimits = default(USB_DEVMSG_PARA_);
		RadioDataHelper.RadioLimits.uiLowFreq = uint.Parse(array[0]);
		RadioDataHelper.RadioLimits.uiHighFreq = uint.Parse(array[1]);
		// The model code and raw range text are saved so that LoadModels can preselect them next
		// time.
		DM037.Properties.Settings.Default.LastModel = RadioDataHelper.ActiveModel.ModelCode;
		DM037.Properties.Settings.Default.LastRange = text;
		DM037.Properties.Settings.Default.Save();
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		RadioDataHelper.ActiveModel = null;
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	private void tableLayoutPanel_Paint(object sender, PaintEventArgs e)
	{
	}

	private void modelComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		Model model = (Model)modelComboBox.SelectedItem;
		if (model == null)
		{
			return;
		}
		rangeComboBox.DataSource = dataHelper.GetFrequencyRanges(model.ModelCode);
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
		tableLayoutPanel = new TableLayoutPanel();
		cancelButton = new Button();
		modelLabel = new Label();
		rangeLabel = new Label();
		modelComboBox = new ComboBox();
		rangeComboBox = new ComboBox();
		okButton = new Button();
		tableLayoutPanel.SuspendLayout();
		SuspendLayout();
		tableLayoutPanel.AutoSize = true;
		tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel.ColumnCount = 5;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.Controls.Add(cancelButton, 3, 4);
		tableLayoutPanel.Controls.Add(modelLabel, 1, 1);
		tableLayoutPanel.Controls.Add(rangeLabel, 1, 2);
		tableLayoutPanel.Controls.Add(modelComboBox, 2, 1);
		tableLayoutPanel.Controls.Add(rangeComboBox, 2, 2);
		tableLayoutPanel.Controls.Add(okButton, 1, 4);
		tableLayoutPanel.Location = new Point(3, 3);
		tableLayoutPanel.Name = StringResolver.ResolveString(1506434153);
		tableLayoutPanel.RowCount = 6;
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.Size = new Size(293, 141);
		tableLayoutPanel.TabIndex = 1;
		tableLayoutPanel.Paint += tableLayoutPanel_Paint;
		cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		cancelButton.AutoSize = true;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(195, 95);
		cancelButton.Name = StringResolver.ResolveString(1506472608);
		cancelButton.Size = new Size(75, 23);
		cancelButton.TabIndex = 3;
		cancelButton.Text = StringResolver.ResolveString(1506472624);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += cancelButton_Click;
		modelLabel.Anchor = AnchorStyles.Right;
		modelLabel.AutoSize = true;
		modelLabel.Location = new Point(77, 27);
		modelLabel.Name = StringResolver.ResolveString(1506472579);
		modelLabel.Size = new Size(35, 12);
		modelLabel.TabIndex = 0;
		modelLabel.Text = StringResolver.ResolveString(1506472594);
		rangeLabel.Anchor = AnchorStyles.Right;
		rangeLabel.AutoSize = true;
		rangeLabel.Location = new Point(23, 53);
		rangeLabel.Name = StringResolver.ResolveString(1506472607);
		rangeLabel.Size = new Size(89, 12);
		rangeLabel.TabIndex = 1;
		rangeLabel.Text = StringResolver.ResolveString(1506472695);
		tableLayoutPanel.SetColumnSpan(modelComboBox, 2);
		modelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		modelComboBox.FormattingEnabled = true;
		modelComboBox.Location = new Point(120, 23);
		modelComboBox.Margin = new Padding(5, 3, 3, 3);
		modelComboBox.Name = StringResolver.ResolveString(1506472658);
		modelComboBox.Size = new Size(150, 20);
		modelComboBox.TabIndex = 0;
		modelComboBox.SelectedIndexChanged += modelComboBox_SelectedIndexChanged;
		tableLayoutPanel.SetColumnSpan(rangeComboBox, 2);
		rangeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		rangeComboBox.FormattingEnabled = true;
		rangeComboBox.Location = new Point(120, 49);
		rangeComboBox.Margin = new Padding(5, 3, 3, 3);
		rangeComboBox.Name = StringResolver.ResolveString(1506472482);
		rangeComboBox.Size = new Size(150, 20);
		rangeComboBox.TabIndex = 1;
		okButton.AutoSize = true;
		tableLayoutPanel.SetColumnSpan(okButton, 2);
		okButton.Location = new Point(23, 95);
		okButton.Name = StringResolver.ResolveString(1506472507);
		okButton.Size = new Size(75, 23);
		okButton.TabIndex = 2;
		okButton.Text = StringResolver.ResolveString(1506472455);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += okButton_Click;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.AutoSize = true;
		base.ClientSize = new Size(294, 146);
		base.ControlBox = false;
		base.Controls.Add(tableLayoutPanel);
		base.Name = StringResolver.ResolveString(1506472474);
		base.StartPosition = FormStartPosition.CenterParent;
		Text = StringResolver.ResolveString(1506472554);
		base.Load += ModelRangeDialog_Load;
		tableLayoutPanel.ResumeLayout(performLayout: false);
		tableLayoutPanel.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
