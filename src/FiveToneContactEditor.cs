using System.Windows.Forms;
using AppConfig.Model;

/// <summary>Edits one 5-tone contact (name and 5-tone code) inside a ContactDialog.</summary>
public sealed class FiveToneContactEditor : ToneContactEditor
{
    private ContactStore contactStore = new ContactStore();
    private FIVE_TONE_CONTACT_T contact;

    public FiveToneContactEditor(Form owner, FIVE_TONE_CONTACT_T fiveToneContact, RadioConfig radioConfig)
        : base(owner, radioConfig, "ftc_code", 8)
    {
        contact = fiveToneContact;
    }

    protected override byte[] ContactName { get { return contact.ucnName; } }
    protected override byte[] ContactCode { get { return contact.ucnFiveToneCode; } }

    protected override bool NameTaken(string name, RadioConfig config)
    {
        return contactStore.CheckExistName(name, contact.ucId, config);
    }

    protected override bool CodeTaken(string code, RadioConfig config)
    {
        return contactStore.CheckExist(code, contact.ucId, config);
    }

    protected override void Save(byte[] name, string code, RadioConfig config)
    {
        contact.ucnName = name;
        contact.ucnFiveToneCode = helper.EncodeAsciiName(code, 8);
        contactStore.SaveContact(contact, config);
    }
}
