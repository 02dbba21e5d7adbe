/*
 * Builds a fixed editor panel in a six-column, twenty-row TableLayoutPanel. It holds three
 * drop-down lists, two numeric inputs and eight rows of paired left/right numeric inputs, each
 * with a label. InitializeComponent creates and places every control with its ranges and
 * placeholder texts. When the Load event fires, setTextForeach replaces each label's text with an
 * entry from RadioDataHelper.ButtonLabels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class ParameterEditorPanel : UserControl
{
    /// <summary>
    /// Disposed in Dispose only when it is non-null.
    /// </summary>
    private IContainer components = null;
    private TableLayoutPanel tableLayoutPanel;
    private Label lblSelect1;
    private ComboBox cmbSelect1;
    private Label lblSelect2;
    private ComboBox cmbSelect2;
    private Label lblSelect3;
    private ComboBox cmbSelect3;
    private Label lblValue1;
    private ExNumericUpDown nudValue1;
    private Label lblValue2;
    private ExNumericUpDown nudValue2;
    private Label lblLeft1;
    private Label lblRight1;
    private Label lblLeft2;
    private Label lblRight2;
    private Label lblLeft3;
    private Label lblRight3;
    private Label lblLeft4;
    private Label lblRight4;
    private Label lblLeft5;
    private Label lblRight5;
    private Label lblLeft6;
    private Label lblRight6;
    private Label lblLeft7;
    private Label lblRight7;
    private Label lblLeft8;
    private Label lblRight8;
    /// <summary>
    /// Each pair shows one decimal place, runs from 288.0 to 3000.0 in steps of 0.1, and starts at
    /// 288.0.
    /// </summary>
    private ExNumericUpDown nudLeft1;
    private ExNumericUpDown nudRight1;
    private ExNumericUpDown nudLeft2;
    private ExNumericUpDown nudRight2;
    private ExNumericUpDown nudLeft3;
    private ExNumericUpDown nudRight3;
    private ExNumericUpDown nudLeft4;
    private ExNumericUpDown nudRight4;
    private ExNumericUpDown nudLeft5;
    private ExNumericUpDown nudRight5;
    private ExNumericUpDown nudLeft6;
    private ExNumericUpDown nudRight6;
    private ExNumericUpDown nudLeft7;
    private ExNumericUpDown nudRight7;
    private ExNumericUpDown nudLeft8;
    private ExNumericUpDown nudRight8;

    public ParameterEditorPanel()
    {
        // Must run first, because setTextForeach writes into the labels created here.
        InitializeComponent();
    }

    private void cmbSelect1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void ParameterEditorPanel_Load(object sender, EventArgs e)
    {
        // Runs after construction, so the texts set here overwrite the placeholder label texts
        // from InitializeComponent.
        setTextForeach();
    }

    private void setTextForeach()
    {
        // Each label text is looked up in ButtonLabels with a key returned by
        // StringResolver.ResolveString; the assignments are independent, so their order does not
        // matter.
        lblSelect1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506427663)];
        lblSelect2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429754)];
        lblSelect3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506436944)];
        lblValue1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506427674)];
        lblValue2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506427749)];
        lblLeft1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429723)];
        lblLeft2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429798)];
        lblLeft3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429809)];
        lblLeft4.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429820)];
        lblLeft5.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429767)];
        lblLeft6.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429778)];
        lblLeft7.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429789)];
        lblLeft8.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429608)];
        lblRight1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429619)];
        lblRight2.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429630)];
        lblRight3.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429577)];
        lblRight4.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429588)];
        lblRight5.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429599)];
        lblRight6.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429674)];
        lblRight7.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429685)];
        lblRight8.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429632)];
    }

    protected override void Dispose(bool disposing)
    {
        // Managed children are released only on an explicit Dispose, not from the finalizer path
        // where disposing is false.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Decimal arrays give the value in the first int and the scale in bits 16–23 of the last. For
    /// example, {2880,0,0,65536} has scale 1, which gives 288.0, and {1,0,0,65536} gives 0.1.
    /// nudRight1 alone allows 287.9 and sets MinimumText. BeginInit/EndInit defer validation until
    /// Minimum, Maximum and Value are all set.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.lblSelect1 = new Label();
        this.cmbSelect1 = new ComboBox();
        this.lblSelect2 = new Label();
        this.cmbSelect2 = new ComboBox();
        this.lblSelect3 = new Label();
        this.cmbSelect3 = new ComboBox();
        this.lblValue1 = new Label();
        this.nudValue1 = new ExNumericUpDown();
        this.lblValue2 = new Label();
        this.nudValue2 = new ExNumericUpDown();
        this.lblLeft1 = new Label();
        this.lblRight1 = new Label();
        this.lblLeft2 = new Label();
        this.lblRight2 = new Label();
        this.lblLeft3 = new Label();
        this.lblRight3 = new Label();
        this.lblLeft4 = new Label();
        this.lblRight4 = new Label();
        this.lblLeft5 = new Label();
        this.lblRight5 = new Label();
        this.lblLeft6 = new Label();
        this.lblRight6 = new Label();
        this.lblLeft7 = new Label();
        this.lblRight7 = new Label();
        this.lblLeft8 = new Label();
        this.lblRight8 = new Label();
        this.nudLeft1 = new ExNumericUpDown();
        this.nudRight1 = new ExNumericUpDown();
        this.nudLeft2 = new ExNumericUpDown();
        this.nudRight2 = new ExNumericUpDown();
        this.nudLeft3 = new ExNumericUpDown();
        this.nudRight3 = new ExNumericUpDown();
        this.nudLeft4 = new ExNumericUpDown();
        this.nudRight4 = new ExNumericUpDown();
        this.nudLeft5 = new ExNumericUpDown();
        this.nudRight5 = new ExNumericUpDown();
        this.nudLeft6 = new ExNumericUpDown();
        this.nudRight6 = new ExNumericUpDown();
        this.nudLeft7 = new ExNumericUpDown();
        this.nudRight7 = new ExNumericUpDown();
        this.nudLeft8 = new ExNumericUpDown();
        this.nudRight8 = new ExNumericUpDown();
        this.tableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)(this.nudValue1)).BeginInit();
        ((ISupportInitialize)(this.nudValue2)).BeginInit();
        ((ISupportInitialize)(this.nudLeft1)).BeginInit();
        ((ISupportInitialize)(this.nudRight1)).BeginInit();
        ((ISupportInitialize)(this.nudLeft2)).BeginInit();
        ((ISupportInitialize)(this.nudRight2)).BeginInit();
        ((ISupportInitialize)(this.nudLeft3)).BeginInit();
        ((ISupportInitialize)(this.nudRight3)).BeginInit();
        ((ISupportInitialize)(this.nudLeft4)).BeginInit();
        ((ISupportInitialize)(this.nudRight4)).BeginInit();
        ((ISupportInitialize)(this.nudLeft5)).BeginInit();
        ((ISupportInitialize)(this.nudRight5)).BeginInit();
        ((ISupportInitialize)(this.nudLeft6)).BeginInit();
        ((ISupportInitialize)(this.nudRight6)).BeginInit();
        ((ISupportInitialize)(this.nudLeft7)).BeginInit();
        ((ISupportInitialize)(this.nudRight7)).BeginInit();
        ((ISupportInitialize)(this.nudLeft8)).BeginInit();
        ((ISupportInitialize)(this.nudRight8)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 6;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
        this.tableLayoutPanel.Controls.Add(this.lblSelect1, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.cmbSelect1, 3, 2);
        this.tableLayoutPanel.Controls.Add(this.lblSelect2, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.cmbSelect2, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.lblSelect3, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.cmbSelect3, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.lblValue1, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.nudValue1, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.lblValue2, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.nudValue2, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.lblLeft1, 1, 8);
        this.tableLayoutPanel.Controls.Add(this.lblRight1, 3, 8);
        this.tableLayoutPanel.Controls.Add(this.lblLeft2, 1, 9);
        this.tableLayoutPanel.Controls.Add(this.lblRight2, 3, 9);
        this.tableLayoutPanel.Controls.Add(this.lblLeft3, 1, 10);
        this.tableLayoutPanel.Controls.Add(this.lblRight3, 3, 10);
        this.tableLayoutPanel.Controls.Add(this.lblLeft4, 1, 11);
        this.tableLayoutPanel.Controls.Add(this.lblRight4, 3, 11);
        this.tableLayoutPanel.Controls.Add(this.lblLeft5, 1, 12);
        this.tableLayoutPanel.Controls.Add(this.lblRight5, 3, 12);
        this.tableLayoutPanel.Controls.Add(this.lblLeft6, 1, 13);
        this.tableLayoutPanel.Controls.Add(this.lblRight6, 3, 13);
        this.tableLayoutPanel.Controls.Add(this.lblLeft7, 1, 14);
        this.tableLayoutPanel.Controls.Add(this.lblRight7, 3, 14);
        this.tableLayoutPanel.Controls.Add(this.lblLeft8, 1, 15);
        this.tableLayoutPanel.Controls.Add(this.lblRight8, 3, 15);
        this.tableLayoutPanel.Controls.Add(this.nudLeft1, 2, 8);
        this.tableLayoutPanel.Controls.Add(this.nudRight1, 4, 8);
        this.tableLayoutPanel.Controls.Add(this.nudLeft2, 2, 9);
        this.tableLayoutPanel.Controls.Add(this.nudRight2, 4, 9);
        this.tableLayoutPanel.Controls.Add(this.nudLeft3, 2, 10);
        this.tableLayoutPanel.Controls.Add(this.nudRight3, 4, 10);
        this.tableLayoutPanel.Controls.Add(this.nudLeft4, 2, 11);
        this.tableLayoutPanel.Controls.Add(this.nudRight4, 4, 11);
        this.tableLayoutPanel.Controls.Add(this.nudLeft5, 2, 12);
        this.tableLayoutPanel.Controls.Add(this.nudRight5, 4, 12);
        this.tableLayoutPanel.Controls.Add(this.nudLeft6, 2, 13);
        this.tableLayoutPanel.Controls.Add(this.nudRight6, 4, 13);
        this.tableLayoutPanel.Controls.Add(this.nudLeft7, 2, 14);
        this.tableLayoutPanel.Controls.Add(this.nudRight7, 4, 14);
        this.tableLayoutPanel.Controls.Add(this.nudLeft8, 2, 15);
        this.tableLayoutPanel.Controls.Add(this.nudRight8, 4, 15);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 0);
        this.tableLayoutPanel.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutPanel.RowCount = 20;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.Size = new Size(426, 421);
        this.tableLayoutPanel.TabIndex = 1;
        // 
        // lblSelect1
        // 
        this.lblSelect1.Anchor = AnchorStyles.Right;
        this.lblSelect1.AutoSize = true;
        this.lblSelect1.Location = new Point(120, 40);
        this.lblSelect1.Name = StringResolver.ResolveString(1506430360);
        this.lblSelect1.Size = new Size(89, 20);
        this.lblSelect1.TabIndex = 0;
        this.lblSelect1.Text = StringResolver.ResolveString(1506427760);
        // 
        // cmbSelect1
        // 
        this.cmbSelect1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbSelect1.FormattingEnabled = true;
        this.cmbSelect1.Location = new Point(217, 43);
        this.cmbSelect1.Margin = new Padding(5, 3, 0, 3);
        this.cmbSelect1.Name = StringResolver.ResolveString(1506430406);
        this.cmbSelect1.Size = new Size(91, 20);
        this.cmbSelect1.TabIndex = 1;
        this.cmbSelect1.SelectedIndexChanged += new EventHandler(this.cmbSelect1_SelectedIndexChanged);
        // 
        // lblSelect2
        // 
        this.lblSelect2.Anchor = AnchorStyles.Right;
        this.lblSelect2.AutoSize = true;
        this.lblSelect2.Location = new Point(156, 64);
        this.lblSelect2.Name = StringResolver.ResolveString(1506430431);
        this.lblSelect2.Size = new Size(53, 12);
        this.lblSelect2.TabIndex = 2;
        this.lblSelect2.Text = StringResolver.ResolveString(1506430262);
        // 
        // cmbSelect2
        // 
        this.cmbSelect2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbSelect2.FormattingEnabled = true;
        this.cmbSelect2.Location = new Point(217, 63);
        this.cmbSelect2.Margin = new Padding(5, 3, 0, 3);
        this.cmbSelect2.Name = StringResolver.ResolveString(1506430213);
        this.cmbSelect2.Size = new Size(91, 20);
        this.cmbSelect2.TabIndex = 3;
        // 
        // lblSelect3
        // 
        this.lblSelect3.Anchor = AnchorStyles.Right;
        this.lblSelect3.AutoSize = true;
        this.lblSelect3.Location = new Point(156, 84);
        this.lblSelect3.Name = StringResolver.ResolveString(1506436653);
        this.lblSelect3.Size = new Size(53, 12);
        this.lblSelect3.TabIndex = 4;
        this.lblSelect3.Text = StringResolver.ResolveString(1506436611);
        // 
        // cmbSelect3
        // 
        this.cmbSelect3.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbSelect3.FormattingEnabled = true;
        this.cmbSelect3.Location = new Point(217, 83);
        this.cmbSelect3.Margin = new Padding(5, 3, 0, 3);
        this.cmbSelect3.Name = StringResolver.ResolveString(1506436626);
        this.cmbSelect3.Size = new Size(91, 20);
        this.cmbSelect3.TabIndex = 5;
        // 
        // lblValue1
        // 
        this.lblValue1.Anchor = AnchorStyles.Right;
        this.lblValue1.AutoSize = true;
        this.lblValue1.Location = new Point(120, 104);
        this.lblValue1.Name = StringResolver.ResolveString(1506430236);
        this.lblValue1.Size = new Size(89, 12);
        this.lblValue1.TabIndex = 6;
        this.lblValue1.Text = StringResolver.ResolveString(1506427723);
        // 
        // nudValue1
        // 
        this.nudValue1.Arithmetic = false;
        this.nudValue1.Location = new Point(217, 103);
        this.nudValue1.Margin = new Padding(5, 3, 0, 3);
        this.nudValue1.Maximum = new decimal(new int[] { 155, 0, 0, 0 });
        this.nudValue1.MaximumText = null;
        this.nudValue1.Minimum = new decimal(new int[] { 33, 0, 0, 0 });
        this.nudValue1.MinimumText = null;
        this.nudValue1.Name = StringResolver.ResolveString(1506430294);
        this.nudValue1.Size = new Size(91, 21);
        this.nudValue1.TabIndex = 7;
        this.nudValue1.Value = new decimal(new int[] { 40, 0, 0, 0 });
        // 
        // lblValue2
        // 
        this.lblValue2.Anchor = AnchorStyles.Right;
        this.lblValue2.AutoSize = true;
        this.lblValue2.Location = new Point(120, 123);
        this.lblValue2.Name = StringResolver.ResolveString(1506430131);
        this.lblValue2.Size = new Size(89, 12);
        this.lblValue2.TabIndex = 8;
        this.lblValue2.Text = StringResolver.ResolveString(1506427552);
        // 
        // nudValue2
        // 
        this.nudValue2.Arithmetic = false;
        this.nudValue2.Location = new Point(217, 123);
        this.nudValue2.Margin = new Padding(5, 3, 0, 3);
        this.nudValue2.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
        this.nudValue2.MaximumText = null;
        this.nudValue2.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
        this.nudValue2.MinimumText = null;
        this.nudValue2.Name = StringResolver.ResolveString(1506430191);
        this.nudValue2.Size = new Size(91, 21);
        this.nudValue2.TabIndex = 9;
        this.nudValue2.Value = new decimal(new int[] { 60, 0, 0, 0 });
        // 
        // lblLeft1
        // 
        this.lblLeft1.Anchor = AnchorStyles.Right;
        this.lblLeft1.AutoSize = true;
        this.lblLeft1.Location = new Point(24, 164);
        this.lblLeft1.Name = StringResolver.ResolveString(1506430158);
        this.lblLeft1.Size = new Size(89, 12);
        this.lblLeft1.TabIndex = 10;
        this.lblLeft1.Text = StringResolver.ResolveString(1506427573);
        // 
        // lblRight1
        // 
        this.lblRight1.Anchor = AnchorStyles.Right;
        this.lblRight1.AutoSize = true;
        this.lblRight1.Location = new Point(216, 164);
        this.lblRight1.Name = StringResolver.ResolveString(1506429954);
        this.lblRight1.Size = new Size(89, 12);
        this.lblRight1.TabIndex = 12;
        this.lblRight1.Text = StringResolver.ResolveString(1506427534);
        // 
        // lblLeft2
        // 
        this.lblLeft2.Anchor = AnchorStyles.Right;
        this.lblLeft2.AutoSize = true;
        this.lblLeft2.Location = new Point(24, 184);
        this.lblLeft2.Name = StringResolver.ResolveString(1506430070);
        this.lblLeft2.Size = new Size(89, 12);
        this.lblLeft2.TabIndex = 14;
        this.lblLeft2.Text = StringResolver.ResolveString(1506427623);
        // 
        // lblRight2
        // 
        this.lblRight2.Anchor = AnchorStyles.Right;
        this.lblRight2.AutoSize = true;
        this.lblRight2.Location = new Point(216, 184);
        this.lblRight2.Name = StringResolver.ResolveString(1506430890);
        this.lblRight2.Size = new Size(89, 12);
        this.lblRight2.TabIndex = 16;
        this.lblRight2.Text = StringResolver.ResolveString(1506427584);
        // 
        // lblLeft3
        // 
        this.lblLeft3.Anchor = AnchorStyles.Right;
        this.lblLeft3.AutoSize = true;
        this.lblLeft3.Location = new Point(24, 204);
        this.lblLeft3.Name = StringResolver.ResolveString(1506430878);
        this.lblLeft3.Size = new Size(89, 12);
        this.lblLeft3.TabIndex = 18;
        this.lblLeft3.Text = StringResolver.ResolveString(1506427609);
        // 
        // lblRight3
        // 
        this.lblRight3.Anchor = AnchorStyles.Right;
        this.lblRight3.AutoSize = true;
        this.lblRight3.Location = new Point(216, 204);
        this.lblRight3.Name = StringResolver.ResolveString(1506430930);
        this.lblRight3.Size = new Size(89, 12);
        this.lblRight3.TabIndex = 20;
        this.lblRight3.Text = StringResolver.ResolveString(1506427442);
        // 
        // lblLeft4
        // 
        this.lblLeft4.Anchor = AnchorStyles.Right;
        this.lblLeft4.AutoSize = true;
        this.lblLeft4.Location = new Point(24, 224);
        this.lblLeft4.Name = StringResolver.ResolveString(1506430726);
        this.lblLeft4.Size = new Size(89, 12);
        this.lblLeft4.TabIndex = 22;
        this.lblLeft4.Text = StringResolver.ResolveString(1506427403);
        // 
        // lblRight4
        // 
        this.lblRight4.Anchor = AnchorStyles.Right;
        this.lblRight4.AutoSize = true;
        this.lblRight4.Location = new Point(216, 224);
        this.lblRight4.Name = StringResolver.ResolveString(1506430842);
        this.lblRight4.Size = new Size(89, 12);
        this.lblRight4.TabIndex = 24;
        this.lblRight4.Text = StringResolver.ResolveString(1506427492);
        // 
        // lblLeft5
        // 
        this.lblLeft5.Anchor = AnchorStyles.Right;
        this.lblLeft5.AutoSize = true;
        this.lblLeft5.Location = new Point(24, 244);
        this.lblLeft5.Name = StringResolver.ResolveString(1506430638);
        this.lblLeft5.Size = new Size(89, 12);
        this.lblLeft5.TabIndex = 26;
        this.lblLeft5.Text = StringResolver.ResolveString(1506427517);
        // 
        // lblRight5
        // 
        this.lblRight5.Anchor = AnchorStyles.Right;
        this.lblRight5.AutoSize = true;
        this.lblRight5.Location = new Point(216, 244);
        this.lblRight5.Name = StringResolver.ResolveString(1506430690);
        this.lblRight5.Size = new Size(89, 12);
        this.lblRight5.TabIndex = 28;
        this.lblRight5.Text = StringResolver.ResolveString(1506427478);
        // 
        // lblLeft6
        // 
        this.lblLeft6.Anchor = AnchorStyles.Right;
        this.lblLeft6.AutoSize = true;
        this.lblLeft6.Location = new Point(24, 264);
        this.lblLeft6.Name = StringResolver.ResolveString(1506430678);
        this.lblLeft6.Size = new Size(89, 12);
        this.lblLeft6.TabIndex = 30;
        this.lblLeft6.Text = StringResolver.ResolveString(1506428335);
        // 
        // lblRight6
        // 
        this.lblRight6.Anchor = AnchorStyles.Right;
        this.lblRight6.AutoSize = true;
        this.lblRight6.Location = new Point(216, 264);
        this.lblRight6.Name = StringResolver.ResolveString(1506430474);
        this.lblRight6.Size = new Size(89, 12);
        this.lblRight6.TabIndex = 32;
        this.lblRight6.Text = StringResolver.ResolveString(1506428296);
        // 
        // lblLeft7
        // 
        this.lblLeft7.Anchor = AnchorStyles.Right;
        this.lblLeft7.AutoSize = true;
        this.lblLeft7.Location = new Point(24, 284);
        this.lblLeft7.Name = StringResolver.ResolveString(1506430590);
        this.lblLeft7.Size = new Size(89, 12);
        this.lblLeft7.TabIndex = 34;
        this.lblLeft7.Text = StringResolver.ResolveString(1506428385);
        // 
        // lblRight7
        // 
        this.lblRight7.Anchor = AnchorStyles.Right;
        this.lblRight7.AutoSize = true;
        this.lblRight7.Location = new Point(216, 284);
        this.lblRight7.Name = StringResolver.ResolveString(1506427314);
        this.lblRight7.Size = new Size(89, 12);
        this.lblRight7.TabIndex = 36;
        this.lblRight7.Text = StringResolver.ResolveString(1506428410);
        // 
        // lblLeft8
        // 
        this.lblLeft8.Anchor = AnchorStyles.Right;
        this.lblLeft8.AutoSize = true;
        this.lblLeft8.Location = new Point(24, 304);
        this.lblLeft8.Name = StringResolver.ResolveString(1506427366);
        this.lblLeft8.Size = new Size(89, 12);
        this.lblLeft8.TabIndex = 38;
        this.lblLeft8.Text = StringResolver.ResolveString(1506428371);
        // 
        // lblRight8
        // 
        this.lblRight8.Anchor = AnchorStyles.Right;
        this.lblRight8.AutoSize = true;
        this.lblRight8.Location = new Point(216, 304);
        this.lblRight8.Name = StringResolver.ResolveString(1506427354);
        this.lblRight8.Size = new Size(89, 12);
        this.lblRight8.TabIndex = 40;
        this.lblRight8.Text = StringResolver.ResolveString(1506428204);
        // 
        // nudLeft1
        // 
        this.nudLeft1.Arithmetic = false;
        this.nudLeft1.DecimalPlaces = 1;
        this.nudLeft1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft1.Location = new Point(121, 163);
        this.nudLeft1.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft1.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft1.MaximumText = null;
        this.nudLeft1.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft1.MinimumText = null;
        this.nudLeft1.Name = StringResolver.ResolveString(1506427159);
        this.nudLeft1.Size = new Size(91, 21);
        this.nudLeft1.TabIndex = 41;
        this.nudLeft1.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight1
        // 
        this.nudRight1.Arithmetic = false;
        this.nudRight1.DecimalPlaces = 1;
        this.nudRight1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight1.Location = new Point(313, 163);
        this.nudRight1.Margin = new Padding(5, 3, 0, 3);
        this.nudRight1.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight1.MaximumText = null;
        this.nudRight1.Minimum = new decimal(new int[] { 2879, 0, 0, 65536 });
        this.nudRight1.MinimumText = StringResolver.ResolveString(1506427150);
        this.nudRight1.Name = StringResolver.ResolveString(1506427250);
        this.nudRight1.Size = new Size(91, 21);
        this.nudRight1.TabIndex = 42;
        this.nudRight1.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft2
        // 
        this.nudLeft2.Arithmetic = false;
        this.nudLeft2.DecimalPlaces = 1;
        this.nudLeft2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft2.Location = new Point(121, 183);
        this.nudLeft2.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft2.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft2.MaximumText = null;
        this.nudLeft2.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft2.MinimumText = null;
        this.nudLeft2.Name = StringResolver.ResolveString(1506427213);
        this.nudLeft2.Size = new Size(91, 21);
        this.nudLeft2.TabIndex = 43;
        this.nudLeft2.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight2
        // 
        this.nudRight2.Arithmetic = false;
        this.nudRight2.DecimalPlaces = 1;
        this.nudRight2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight2.Location = new Point(313, 183);
        this.nudRight2.Margin = new Padding(5, 3, 0, 3);
        this.nudRight2.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight2.MaximumText = null;
        this.nudRight2.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight2.MinimumText = null;
        this.nudRight2.Name = StringResolver.ResolveString(1506427048);
        this.nudRight2.Size = new Size(91, 21);
        this.nudRight2.TabIndex = 44;
        this.nudRight2.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft3
        // 
        this.nudLeft3.Arithmetic = false;
        this.nudLeft3.DecimalPlaces = 1;
        this.nudLeft3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft3.Location = new Point(121, 203);
        this.nudLeft3.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft3.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft3.MaximumText = null;
        this.nudLeft3.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft3.MinimumText = null;
        this.nudLeft3.Name = StringResolver.ResolveString(1506427011);
        this.nudLeft3.Size = new Size(91, 21);
        this.nudLeft3.TabIndex = 45;
        this.nudLeft3.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight3
        // 
        this.nudRight3.Arithmetic = false;
        this.nudRight3.DecimalPlaces = 1;
        this.nudRight3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight3.Location = new Point(313, 203);
        this.nudRight3.Margin = new Padding(5, 3, 0, 3);
        this.nudRight3.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight3.MaximumText = null;
        this.nudRight3.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight3.MinimumText = null;
        this.nudRight3.Name = StringResolver.ResolveString(1506427038);
        this.nudRight3.Size = new Size(91, 21);
        this.nudRight3.TabIndex = 46;
        this.nudRight3.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft4
        // 
        this.nudLeft4.Arithmetic = false;
        this.nudLeft4.DecimalPlaces = 1;
        this.nudLeft4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft4.Location = new Point(121, 223);
        this.nudLeft4.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft4.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft4.MaximumText = null;
        this.nudLeft4.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft4.MinimumText = null;
        this.nudLeft4.Name = StringResolver.ResolveString(1506427129);
        this.nudLeft4.Size = new Size(91, 21);
        this.nudLeft4.TabIndex = 47;
        this.nudLeft4.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight4
        // 
        this.nudRight4.Arithmetic = false;
        this.nudRight4.DecimalPlaces = 1;
        this.nudRight4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight4.Location = new Point(313, 223);
        this.nudRight4.Margin = new Padding(5, 3, 0, 3);
        this.nudRight4.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight4.MaximumText = null;
        this.nudRight4.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight4.MinimumText = null;
        this.nudRight4.Name = StringResolver.ResolveString(1506427092);
        this.nudRight4.Size = new Size(91, 21);
        this.nudRight4.TabIndex = 48;
        this.nudRight4.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft5
        // 
        this.nudLeft5.Arithmetic = false;
        this.nudLeft5.DecimalPlaces = 1;
        this.nudLeft5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft5.Location = new Point(121, 243);
        this.nudLeft5.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft5.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft5.MaximumText = null;
        this.nudLeft5.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft5.MinimumText = null;
        this.nudLeft5.Name = StringResolver.ResolveString(1506426927);
        this.nudLeft5.Size = new Size(91, 21);
        this.nudLeft5.TabIndex = 49;
        this.nudLeft5.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight5
        // 
        this.nudRight5.Arithmetic = false;
        this.nudRight5.DecimalPlaces = 1;
        this.nudRight5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight5.Location = new Point(313, 243);
        this.nudRight5.Margin = new Padding(5, 3, 0, 3);
        this.nudRight5.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight5.MaximumText = null;
        this.nudRight5.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight5.MinimumText = null;
        this.nudRight5.Name = StringResolver.ResolveString(1506426890);
        this.nudRight5.Size = new Size(91, 21);
        this.nudRight5.TabIndex = 50;
        this.nudRight5.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft6
        // 
        this.nudLeft6.Arithmetic = false;
        this.nudLeft6.DecimalPlaces = 1;
        this.nudLeft6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft6.Location = new Point(121, 263);
        this.nudLeft6.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft6.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft6.MaximumText = null;
        this.nudLeft6.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft6.MinimumText = null;
        this.nudLeft6.Name = StringResolver.ResolveString(1506426981);
        this.nudLeft6.Size = new Size(91, 21);
        this.nudLeft6.TabIndex = 51;
        this.nudLeft6.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight6
        // 
        this.nudRight6.Arithmetic = false;
        this.nudRight6.DecimalPlaces = 1;
        this.nudRight6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight6.Location = new Point(313, 263);
        this.nudRight6.Margin = new Padding(5, 3, 0, 3);
        this.nudRight6.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight6.MaximumText = null;
        this.nudRight6.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight6.MinimumText = null;
        this.nudRight6.Name = StringResolver.ResolveString(1506426944);
        this.nudRight6.Size = new Size(91, 21);
        this.nudRight6.TabIndex = 52;
        this.nudRight6.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft7
        // 
        this.nudLeft7.Arithmetic = false;
        this.nudLeft7.DecimalPlaces = 1;
        this.nudLeft7.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft7.Location = new Point(121, 283);
        this.nudLeft7.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft7.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft7.MaximumText = null;
        this.nudLeft7.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft7.MinimumText = null;
        this.nudLeft7.Name = StringResolver.ResolveString(1506426971);
        this.nudLeft7.Size = new Size(91, 21);
        this.nudLeft7.TabIndex = 53;
        this.nudLeft7.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight7
        // 
        this.nudRight7.Arithmetic = false;
        this.nudRight7.DecimalPlaces = 1;
        this.nudRight7.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight7.Location = new Point(313, 283);
        this.nudRight7.Margin = new Padding(5, 3, 0, 3);
        this.nudRight7.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight7.MaximumText = null;
        this.nudRight7.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight7.MinimumText = null;
        this.nudRight7.Name = StringResolver.ResolveString(1506427830);
        this.nudRight7.Size = new Size(91, 21);
        this.nudRight7.TabIndex = 54;
        this.nudRight7.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudLeft8
        // 
        this.nudLeft8.Arithmetic = false;
        this.nudLeft8.DecimalPlaces = 1;
        this.nudLeft8.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudLeft8.Location = new Point(121, 303);
        this.nudLeft8.Margin = new Padding(5, 3, 0, 3);
        this.nudLeft8.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudLeft8.MaximumText = null;
        this.nudLeft8.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudLeft8.MinimumText = null;
        this.nudLeft8.Name = StringResolver.ResolveString(1506427793);
        this.nudLeft8.Size = new Size(91, 21);
        this.nudLeft8.TabIndex = 55;
        this.nudLeft8.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // nudRight8
        // 
        this.nudRight8.Arithmetic = false;
        this.nudRight8.DecimalPlaces = 1;
        this.nudRight8.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
        this.nudRight8.Location = new Point(313, 303);
        this.nudRight8.Margin = new Padding(5, 3, 0, 3);
        this.nudRight8.Maximum = new decimal(new int[] { 30000, 0, 0, 65536 });
        this.nudRight8.MaximumText = null;
        this.nudRight8.Minimum = new decimal(new int[] { 2880, 0, 0, 65536 });
        this.nudRight8.MinimumText = null;
        this.nudRight8.Name = StringResolver.ResolveString(1506427884);
        this.nudRight8.Size = new Size(91, 21);
        this.nudRight8.TabIndex = 56;
        this.nudRight8.Value = new decimal(new int[] { 2880, 0, 0, 65536 });
        // 
        // ParameterEditorPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringResolver.ResolveString(1506428165);
        this.Size = new Size(426, 421);
        this.Load += new EventHandler(this.ParameterEditorPanel_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((ISupportInitialize)(this.nudValue1)).EndInit();
        ((ISupportInitialize)(this.nudValue2)).EndInit();
        ((ISupportInitialize)(this.nudLeft1)).EndInit();
        ((ISupportInitialize)(this.nudRight1)).EndInit();
        ((ISupportInitialize)(this.nudLeft2)).EndInit();
        ((ISupportInitialize)(this.nudRight2)).EndInit();
        ((ISupportInitialize)(this.nudLeft3)).EndInit();
        ((ISupportInitialize)(this.nudRight3)).EndInit();
        ((ISupportInitialize)(this.nudLeft4)).EndInit();
        ((ISupportInitialize)(this.nudRight4)).EndInit();
        ((ISupportInitialize)(this.nudLeft5)).EndInit();
        ((ISupportInitialize)(this.nudRight5)).EndInit();
        ((ISupportInitialize)(this.nudLeft6)).EndInit();
        ((ISupportInitialize)(this.nudRight6)).EndInit();
        ((ISupportInitialize)(this.nudLeft7)).EndInit();
        ((ISupportInitialize)(this.nudRight7)).EndInit();
        ((ISupportInitialize)(this.nudLeft8)).EndInit();
        ((ISupportInitialize)(this.nudRight8)).EndInit();
        this.ResumeLayout(false);
    }
}
