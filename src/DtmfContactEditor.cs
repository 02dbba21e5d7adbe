using System.Windows.Forms;
using AppConfig.Model;

/// <summary>Edits one DTMF contact (name and DTMF code) inside a ContactDialog.</summary>
public sealed class DtmfContactEditor : ToneContactEditor
{
    private DtmfContactManager contactManager = new DtmfContactManager();
    private DTMF_CONTACT_T contact;

    public DtmfContactEditor(Form owner, DTMF_CONTACT_T dtmfContact, RadioConfig radioConfig)
        : base(owner, radioConfig, "dtmf_col_code", 16)
    {
        contact = dtmfContact;
    }

    protected override byte[] ContactName { get { return contact.ucnName; } }
    protected override byte[] ContactCode { get { return contact.ucnDTMFCode; } }

    protected override bool NameTaken(string name, RadioConfig config)
    {
        return contactManager.HasDuplicateName(name, contact.ucId, config);
    }

    protected override bool CodeTaken(string code, RadioConfig config)
    {
        return contactManager.HasDuplicateDtmfCode(code, contact.ucId, config);
    }

    protected override void Save(byte[] name, string code, RadioConfig config)
    {
        contact.ucnName = name;
        contact.ucnDTMFCode = helper.EncodeAsciiName(code, 16);
        contactManager.SaveContact(contact, config);
    }
}
