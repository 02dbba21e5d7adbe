using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The modal window of the contact editors. The lists put one editor in it (docked to fill), set
/// its title and show it; the editor saves into the document and closes it (ParentForm.Close()).
/// </summary>
public sealed class ContactDialog : Form
{
    public ContactDialog()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // ContactDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(443, 424);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = AppIcons.WindowIcon();
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ContactDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
