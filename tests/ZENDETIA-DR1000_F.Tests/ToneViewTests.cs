using System;
using System.Linq;
using System.Windows.Forms;
using AppConfig.Model;
using Xunit;

// The 2-tone system page, the 5-tone contact page, the contact dialogs and the flag grid, each
// reached as the user reaches it: a tree node of the document window, then the page's own handlers.
public class ToneViewTests
{
    private static RadioConfig NewDocument()
    {
        RadioDataHelper.RadioLimits = new USB_DEVMSG_PARA_ { uiLowFreq = 400, uiHighFreq = 470 };
        return new RadioDataHelper().BuildDefaultConfig(RadioDataHelper.DefaultModel);
    }

    /// <summary>Opens the document window and selects the first tree node with the key; returns its page.</summary>
    private static T Select<T>(ConfigEditorForm form, int nodeKey) where T : Control
    {
        TreeNode node = Ui.Field<TreeView>(form, "treeView").Nodes.Find(StringResolver.ResolveString(nodeKey), true)[0];
        node.TreeView.SelectedNode = node;
        return (T)form.FindPanelForNode(node);
    }

    private static ConfigEditorForm Open(RadioConfig doc)
    {
        ConfigEditorForm form = new ConfigEditorForm(doc, "test");
        form.Show();
        return form;
    }

    private static string Name(byte[] name)
    {
        return new RadioDataHelper().DecodeUnicodeName(name);
    }

    [Fact]
    public void TwoToneSystemPageSavesIntoTheDocumentAndRenamesItsNode()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            using (ConfigEditorForm form = Open(doc))
            {
                TwoToneSettingsControl page = Select<TwoToneSettingsControl>(form, 1506426249);
                Ui.Field<TextBox>(page, "nameTextBox").Text = "Fire";
                Ui.Field<BFDX.Windows.Forms.ExNumericUpDown[]>(page, "toneUpDowns")[1].Value = 1234.5m;
                Ui.Field<BFDX.Windows.Forms.ExNumericUpDown>(page, "longToneUpDown").Value = 77;
                Ui.Call(page, "TwoToneSettingsControl_Validated", page, EventArgs.Empty);

                TWO_TONE_SYS_T system = doc.GetTwoToneSystems()[0];
                Assert.Equal("Fire", Name(system.tTwoToneBaseSet.ucnName));
                Assert.Equal(12345, system.tTwoToneAdvanceSet.usToneFreqB);
                Assert.Equal(77, system.tTwoToneBaseSet.ucLongToneTime);
                Assert.Equal("Fire", Ui.Field<TreeView>(form, "treeView").Nodes.Find(StringResolver.ResolveString(1506426249), true)[0].Text);
            }
        });
    }

    [Fact]
    public void TwoToneSystemKeepsItsNameWhenTheNewOneIsTaken()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            doc.GetTwoToneSystems().Add(new ChannelConfigBuilder().BuildTwoToneSystem(1, doc));
            string other = Name(doc.GetTwoToneSystems()[1].tTwoToneBaseSet.ucnName);
            string old = Name(doc.GetTwoToneSystems()[0].tTwoToneBaseSet.ucnName);
            using (ConfigEditorForm form = Open(doc))
            {
                TwoToneSettingsControl page = Select<TwoToneSettingsControl>(form, 1506426249);
                Ui.Field<TextBox>(page, "nameTextBox").Text = other;
                Ui.Call(page, "TwoToneSettingsControl_Validated", page, EventArgs.Empty);
                Assert.Equal(old, Name(doc.GetTwoToneSystems()[0].tTwoToneBaseSet.ucnName));
            }
        });
    }

    [Fact]
    public void FiveToneContactAddedThroughTheDialogJoinsTheList()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            using (ConfigEditorForm form = Open(doc))
            {
                FiveToneContactPage page = Select<FiveToneContactPage>(form, 1506431885);
                Ui.Answer<ContactDialog>(dialog =>
                {
                    FiveToneContactEditor editor = dialog.Controls.OfType<FiveToneContactEditor>().Single();
                    Ui.Field<TextBox>(editor, "nameTextBox").Text = "Base";
                    Ui.Field<TextBox>(editor, "codeTextBox").Text = "54321";
                    Ui.Call(editor, "SaveButton_Click", editor, EventArgs.Empty);
                });
                Ui.Call(page, "btnOpen_Click", page, EventArgs.Empty);

                FIVE_TONE_CONTACT_T added = doc.GetFiveToneContacts().Single(c => Name(c.ucnName) == "Base");
                Assert.Equal("54321", new RadioDataHelper().DecodeAsciiName(added.ucnFiveToneCode));
                Assert.Equal(2, doc.GetFiveToneContacts().Count);
                Assert.Equal(2, Ui.Field<DataGridView>(page, "dgvList").Rows.Count);
            }
        });
    }

    [Fact]
    public void FiveToneContactWithACodeInUseIsRefused()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            string usedCode = new RadioDataHelper().DecodeAsciiName(doc.GetFiveToneContacts()[0].ucnFiveToneCode);
            string message = null;
            using (ConfigEditorForm form = Open(doc))
            {
                FiveToneContactPage page = Select<FiveToneContactPage>(form, 1506431885);
                Ui.Answer<ContactDialog>(dialog =>
                {
                    FiveToneContactEditor editor = dialog.Controls.OfType<FiveToneContactEditor>().Single();
                    Ui.Field<TextBox>(editor, "codeTextBox").Text = usedCode;
                    Ui.AnswerMessageBox(texts => message = texts);
                    Ui.Call(editor, "SaveButton_Click", editor, EventArgs.Empty);
                    Ui.Call(editor, "ReturnButton_Click", editor, EventArgs.Empty);
                });
                Ui.Call(page, "btnOpen_Click", page, EventArgs.Empty);
            }
            Assert.Contains(RadioDataHelper.ButtonLabels["dce_tip_code_exists"], message);
            Assert.Single(doc.GetFiveToneContacts());
        });
    }

    [Fact]
    public void DtmfContactEditedThroughTheDialogIsSaved()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            using (ConfigEditorForm form = Open(doc))
            {
                Control page = Select<Control>(form, 1506437867);
                Ui.Answer<ContactDialog>(dialog =>
                {
                    DtmfContactEditor editor = dialog.Controls.OfType<DtmfContactEditor>().Single();
                    Ui.Field<TextBox>(editor, "nameTextBox").Text = "Gate";
                    Ui.Field<TextBox>(editor, "codeTextBox").Text = "*99#";
                    Ui.Call(editor, "SaveButton_Click", editor, EventArgs.Empty);
                });
                Ui.Call(page, "dgvDtmfList_CellDoubleClick", page, new DataGridViewCellEventArgs(1, 0));
            }
            DTMF_CONTACT_T contact = doc.GetDtmfContacts().Single();
            Assert.Equal("Gate", Name(contact.ucnName));
            Assert.Equal("*99#", new RadioDataHelper().DecodeAsciiName(contact.ucnDTMFCode));
        });
    }

    [Fact]
    public void DtmfContactWithAnEmptyNameIsRefused()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            string message = null;
            using (ConfigEditorForm form = Open(doc))
            {
                Control page = Select<Control>(form, 1506437867);
                Ui.Answer<ContactDialog>(dialog =>
                {
                    DtmfContactEditor editor = dialog.Controls.OfType<DtmfContactEditor>().Single();
                    Ui.Field<TextBox>(editor, "nameTextBox").Text = " ";
                    Ui.AnswerMessageBox(texts => message = texts);
                    Ui.Call(editor, "SaveButton_Click", editor, EventArgs.Empty);
                    Ui.Call(editor, "ReturnButton_Click", editor, EventArgs.Empty);
                });
                Ui.Call(page, "btnOpen_Click", page, EventArgs.Empty);
            }
            Assert.Contains(RadioDataHelper.ButtonLabels["tip_name_empty"], message);
            Assert.Single(doc.GetDtmfContacts());
        });
    }

    // A contact read with no name takes the name typed for it.
    [Fact]
    public void TwoToneContactWithNoStoredNameTakesTheTypedOne()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            TWO_TONE_CONTACT_T contact = doc.GetTwoToneContacts()[0];
            contact.ucnName = new byte[33];
            doc.GetTwoToneContacts()[0] = contact;
            using (ConfigEditorForm form = Open(doc))
            {
                Control page = Select<Control>(form, 1506425614);
                Ui.Answer<ContactDialog>(dialog =>
                {
                    TwoToneContactEditor editor = dialog.Controls.OfType<TwoToneContactEditor>().Single();
                    Ui.Field<TextBox>(editor, "nameTextBox").Text = "Gate";
                    Ui.Call(editor, "SaveButton_Click", editor, EventArgs.Empty);
                });
                Ui.Call(page, "dgvTT_CellDoubleClick", page, new DataGridViewCellEventArgs(0, 0));
            }
            Assert.Equal("Gate", Name(doc.GetTwoToneContacts()[0].ucnName));
        });
    }

    [Fact]
    public void DtmfDecodeGroupFlagsShowTheStoredBitsForTheSequenceDigits()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            doc.GetDtmfDecodeDefinitions()[0].tGroupBit[0] = 5;
            using (ConfigEditorForm form = Open(doc))
            {
                Control page = Select<Control>(form, 1506439050);
                CheckBox[] boxes = Ui.Field<CheckBox[]>(Ui.Field<FlagGridControl>(page, "gcbGroupCallSelectedId"), "boxes");
                int digits = new RadioDataHelper().DecodeAsciiName(doc.GetDtmfDecodeDefinitions()[0].ucnSequence).Length;
                Assert.Equal(Enumerable.Range(0, digits), Enumerable.Range(0, 16).Where(i => boxes[i].Enabled));
                Assert.Equal(new[] { 0, 2 }, Enumerable.Range(0, 16).Where(i => boxes[i].Checked));
                Assert.True(boxes[15].Visible);
            }
        });
    }

    [Fact]
    public void QuickCallDecodeFlagsOfferTheDecodeDefinitionsThatExistAndAreSaved()
    {
        Ui.Run(() =>
        {
            RadioConfig doc = NewDocument();
            doc.GetFiveToneDecodeDefinitions().Add(new ChannelConfigBuilder().BuildFiveToneDecodeDefine(9));
            using (ConfigEditorForm form = Open(doc))
            {
                Control page = Select<Control>(form, 1506429166);
                CheckBox[] boxes = Ui.Field<CheckBox[]>(Ui.Field<FlagGridControl>(page, "ucUpdataInterface1"), "boxes");
                Assert.Equal(new[] { 0, 9 }, Enumerable.Range(0, 16).Where(i => boxes[i].Enabled));

                boxes[9].Checked = true;
                Ui.Call(page, "PttBasic_Validated", page, EventArgs.Empty);
                Assert.Equal(new byte[] { 0, 2 }, doc.GetProperties()[0].tDecodeProterty);
            }
        });
    }
}
