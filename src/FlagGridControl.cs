using System;
using System.Drawing;
using System.Windows.Forms;
using AppConfig.Model;

/// <summary>
/// A grid of 16 check boxes, one bit each over two bytes (box i = bit i of the first byte for
/// i &lt; 8, bit i - 8 of the second byte after). The decode pages use it for the group digits
/// of a sequence (box i = digit i + 1); the quick-call pages for the decode definitions that a
/// property answers to (box i = the definition with id i).
/// </summary>
public sealed class FlagGridControl : UserControl
{
    private TableLayoutPanel gridPanel;
    private CheckBox[] boxes = new CheckBox[16];

    public FlagGridControl()
    {
        InitializeComponent();
    }

    /// <summary>Enables the first n boxes and disables the others.</summary>
    public void SetMaxLevel(int n)
    {
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i].Enabled = i < n;
        }
    }

    public void LoadFlags(byte low, byte high)
    {
        int flags = low | (high << 8);
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i].Checked = (flags & (1 << i)) != 0;
        }
    }

    public byte[] GetFlags()
    {
        int flags = 0;
        for (int i = 0; i < boxes.Length; i++)
        {
            if (boxes[i].Checked)
            {
                flags |= 1 << i;
            }
        }
        return new byte[] { (byte)(flags & 0xFF), (byte)(flags >> 8) };
    }

    /// <summary>A five-tone sequence has 8 digits (one byte of flags); the others show all 16 boxes.</summary>
    public void ApplyVisibility(CallDefinitions.AreaMode mode)
    {
        int count = mode == CallDefinitions.AreaMode.FiveTone ? 8 : 16;
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i].Visible = i < count;
        }
    }

    /// <summary>Enables the boxes of the five-tone decode definitions that exist (dzu is RadioConfig's
    /// obfuscated GetFiveToneDecodeDefinitions, as dzh/dzm/dzn are its alarm, RX-group and SMS lists).</summary>
    public void EnableByDzu(RadioConfig config)
    {
        SetMaxLevel(0);
        foreach (FIVE_TONE_DECODE_DEFINE_T define in config.GetFiveToneDecodeDefinitions())
        {
            if (define.ucId < boxes.Length)
            {
                boxes[define.ucId].Enabled = true;
            }
        }
    }

    /// <summary>Enables the boxes of the DTMF decode definitions that exist (eab: GetDtmfDecodeDefinitions).</summary>
    public void EnableByEab(RadioConfig config)
    {
        SetMaxLevel(0);
        foreach (DTMF_DECODE_DEFINE_T define in config.GetDtmfDecodeDefinitions())
        {
            if (define.ucId < boxes.Length)
            {
                boxes[define.ucId].Enabled = true;
            }
        }
    }

    /// <summary>A click on the grid between the boxes is a click on the control (the pages take focus back on it).</summary>
    private void GridPanel_Click(object sender, EventArgs e)
    {
        OnClick(e);
    }

    private void InitializeComponent()
    {
        this.gridPanel = new TableLayoutPanel();
        this.gridPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridPanel: 4 boxes a row; a row of hidden boxes takes no room
        // 
        this.gridPanel.ColumnCount = 4;
        for (int i = 0; i < 4; i++)
        {
            this.gridPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.gridPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        }
        this.gridPanel.RowCount = 4;
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i] = new CheckBox();
            boxes[i].AutoSize = false;
            boxes[i].Dock = DockStyle.Fill;
            boxes[i].Margin = new Padding(0);
            boxes[i].Name = "checkBox" + (i + 1).ToString();
            boxes[i].Size = new Size(48, 18);
            boxes[i].TabIndex = i;
            boxes[i].Text = (i + 1).ToString();
            boxes[i].UseVisualStyleBackColor = true;
            this.gridPanel.Controls.Add(boxes[i], i % 4, i / 4);
        }
        this.gridPanel.Dock = DockStyle.Fill;
        this.gridPanel.Location = new Point(0, 0);
        this.gridPanel.Margin = new Padding(0);
        this.gridPanel.Name = "gridPanel";
        this.gridPanel.Size = new Size(197, 77);
        this.gridPanel.TabIndex = 0;
        this.gridPanel.Click += new EventHandler(this.GridPanel_Click);
        // 
        // FlagGridControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.gridPanel);
        this.Name = "FlagGridControl";
        this.Size = new Size(197, 77);
        this.gridPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
