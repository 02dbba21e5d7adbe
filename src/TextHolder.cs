/*
 * Holds one string behind a getter and a setter method and reports ItemKind.Text as its kind.
 */
using System.Windows.Forms;
using AppConfig.Model;
using BFDX_Common;
using BFDX.Windows.Forms;
using BFDX.IO;

// INTERNAL - CLASS

internal sealed class TextHolder : BaseEntry
{
    string _Text;

    public string Text()
    {
        return _Text;
    }

    public void Text(string Value)
    {
        _Text = Value;
    }

    public override ItemKind Kind
    {
        get { return ItemKind.Text; }
    }
}
