using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The pages of the document window, reached as the user reaches them: a tree node, then a control
// of the page and the event the page saves on.
public class ConfigEditorPageTests
{
    /// <summary>Reads a value of the document along a path such as "GetRoams.0.ucnName"; a name comes back as text.</summary>
    private static string Read(object document, string path)
    {
        string[] parts = path.Split('.');
        object value = document.GetType().GetMethod(parts[0], Type.EmptyTypes).Invoke(document, null);
        foreach (string part in parts.Skip(1))
        {
            int index;
            value = int.TryParse(part, out index) ? ((IList)value)[index] : value.GetType().GetField(part).GetValue(value);
        }
        byte[] text = value as byte[];
        return text != null ? Encoding.Unicode.GetString(text, 0, text.Length & ~1).TrimEnd('\0') : Convert.ToString(value);
    }

    /// <summary>Sets a control as the user does: types a text, turns a number, picks an item, ticks a box, types into a grid's first cell.</summary>
    private static void Set(Control control, object value)
    {
        if (control is NumericUpDown)
            ((NumericUpDown)control).Value = Convert.ToDecimal(value);
        else if (control is ComboBox)
            ((ComboBox)control).SelectedIndex = (int)value;
        else if (control is CheckBox)
            ((CheckBox)control).Checked = (bool)value;
        else if (control is DataGridView)
        {
            DataGridView grid = (DataGridView)control;
            grid.CurrentCell = grid[0, 0];
            grid.BeginEdit(false);
            grid.EditingControl.Text = (string)value;
        }
        else
            control.Text = (string)value;
    }

    /// <summary>Opens the document (a new one when none is given) in ConfigEditorForm, lets the setup change it, selects
    /// the node of that key and runs the body on its page; returns the document.</summary>
    private static RadioConfig OnPage(int nodeKey, Action<ConfigEditorForm, Control> body, Action<RadioConfig> setup = null, RadioConfig document = null)
    {
        Ui.Run(() =>
        {
            using (ConfigEditorForm editor = Ui.OpenEditor(document))
            {
                if (setup != null)
                    setup(editor.Document);
                TreeView tree = Ui.Field<TreeView>(editor, "treeView");
                tree.SelectedNode = tree.Nodes.Find(StringResolver.ResolveString(nodeKey), true)[0];
                body(editor, editor.FindPanelForNode(tree.SelectedNode));
                document = editor.Document;
            }
        });
        return document;
    }

    /// <summary>Selects the node, sets one control of its page and leaves the page (its Validated event);
    /// then the document holds the value, and a renamed item's node shows the new name.</summary>
    private static RadioConfig EditLands(int nodeKey, string control, object value, string path, string expected)
    {
        return OnPage(nodeKey, (editor, page) =>
        {
            TreeNode node = Ui.Field<TreeView>(editor, "treeView").SelectedNode;
            Assert.NotEqual(expected, Read(editor.Document, path));
            Set(Ui.Field<Control>(page, control), value);
            Ui.Call(page, "OnValidated", EventArgs.Empty);
            Assert.Equal(expected, Read(editor.Document, path));
            if (value is string && node.Tag != null)
                Assert.Equal(expected, node.Text);
        });
    }

    [Fact]
    public void EveryNodeShowsItsPage()
    {
        Ui.Run(() =>
        {
            using (ConfigEditorForm editor = Ui.OpenEditor())
            {
                TreeView tree = Ui.Field<TreeView>(editor, "treeView");
                SplitContainer split = Ui.Field<SplitContainer>(editor, "splitContainer");
                List<string> failures = new List<string>();
                // Twice: the first time builds each page, the second refreshes the one already there.
                foreach (TreeNode node in Ui.AllNodes(tree.Nodes).ToList().Concat(Ui.AllNodes(tree.Nodes).ToList()))
                {
                    try
                    {
                        tree.SelectedNode = node;
                        string name = (bool)Ui.Call(editor, "IsTitlePanelNode", node.Name) ? StringResolver.ResolveString(1506412222) : node.Name;
                        Control[] shown = split.Panel2.Controls.Cast<Control>().Where(control => control.Visible).ToArray();
                        if (shown.Length != 1 || shown[0].Name != name || shown[0].Controls.Count == 0)
                            failures.Add(node.Text + ": " + string.Join(", ", shown.Select(control => control.Name)));
                        else if (shown[0] is TitleBannerControl && Ui.Field<Label>(shown[0], "lText").Text != node.Text)
                            failures.Add(node.Text + ": titled " + Ui.Field<Label>(shown[0], "lText").Text);
                    }
                    catch (Exception e)
                    {
                        failures.Add(node.Text + ": " + e);
                    }
                }
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            }
        });
    }

    [Theory]
    [InlineData(1506416241, "deviceNameTextBox", "Base 7", "GetGeneralPara.ucnDeviceName", "Base 7")]
    [InlineData(1506417400, "txtFunLPT", 1500, "GetFunctionKeys.ucLongPresTime", "6")]
    [InlineData(1506414555, "menuHangTimeUpDown", 20, "GetMenuSettings.ucMenuHangTime", "20")]
    public void GeneralKeysAndMenuPagesSave(int node, string control, object value, string path, string expected)
    {
        EditLands(node, control, value, path, expected);
    }

    [Fact]
    public void DigitalAlarmPageSavesAndRenamesItsNode()
    {
        EditLands(1506417989, "textBoxName", "Fire", "GetDigitalAlarmSystems.0.ucnName", "Fire");
    }

    [Fact]
    public void ScanHangTimePageSaves()
    {
        EditLands(1506411139, "hangTimeNumericUpDown", 2000, "GetScanInfo.ucScanHangTime", "4");
    }

    [Theory]
    [InlineData(1506411004, "m_nupdSearchsiteTime", 10, "GetRoamInfo.ucSiteSearchTime", "10")]
    [InlineData(1506414415, "textBox1", "North", "GetRoams.0.ucnName", "North")]
    public void RoamPagesSave(int node, string control, object value, string path, string expected)
    {
        EditLands(node, control, value, path, expected);
    }

    [Theory]
    [InlineData(1506440670, "nud_Repeater_id", 1234, "GetDmrBaseSettings.ulRepeatorId", "1234")]
    [InlineData(1506440768, "nameTextBox", "Team", "GetDmrRxGroups.0.ucnName", "Team")]
    [InlineData(1506414362, "DgvData", "On my way", "GetPresetSms.0.ucnData", "On my way")]
    public void DmrPagesSave(int node, string control, object value, string path, string expected)
    {
        EditLands(node, control, value, path, expected);
    }

    [Theory]
    [InlineData(1506429902, "udFTWaitForReplyTime", 9, "GetFiveToneSignalConfig.ucWaitForReplyTime", "9")]
    [InlineData(1506429004, "m_preAmbleTimeNumber", 100, "GetFiveToneSequences.0.ucPreWaveTime", "10")]
    [InlineData(1506429430, "checkBox1", true, "GetFiveToneMessages.0.ucExpectReply", "1")]
    [InlineData(1506432792, "ckbAutoReset", false, "GetFiveToneDecodeDefinitions.0.fiveToneDecodeConfig.ucAutoResetTimer", "0")]
    [InlineData(1506431017, "cbChannelFlag", true, "GetFiveToneAutoReplies.0.ucChannelFree", "1")]
    [InlineData(1506427704, "exNumericUpDownNote", 90, "GetFiveToneSystems.0.ucSingleTonePeriod", "90")]
    [InlineData(1506429166, "cmbBx_InfOnline", 1, "GetProperties.0.tPttProperty.ucOnlineMode", "1")]
    public void FiveTonePagesSave(int node, string control, object value, string path, string expected)
    {
        EditLands(node, control, value, path, expected);
    }

    [Theory]
    [InlineData(1506436969, "nudWaitForReply", 9, "GetDtmfSignalConfig.ucWaitForReplyTime", "9")]
    [InlineData(1506435575, "numericUpDown_per", 100, "GetDtmfMessages.0.ucPreWaveTime", "10")]
    [InlineData(1506439050, "cbAutoResetTimer", false, "GetDtmfDecodeDefinitions.0.tDecodeConfig.ucAutoResetTimer", "0")]
    [InlineData(1506438092, "chkbxChannelFree", true, "GetDtmfAutoReplies.0.ucChannelFree", "1")]
    [InlineData(1506436425, "onlineModeCombo", 1, "GetSecondaryProperties.0.tPttProperty.ucOnlineMode", "1")]
    public void DtmfPagesSave(int node, string control, object value, string path, string expected)
    {
        EditLands(node, control, value, path, expected);
    }

    [Fact]
    public void ZonePageSavesAndRenamesItsNode()
    {
        EditLands(1506420352, "labelNameAreaAreaName", "Depot", "GetAreas.0.ucnName", "Depot");
    }

    // "Terminal side", the second signal type, is saved as its key, 0.
    [Theory]
    [InlineData(1506425479, "comboBoxToneNumF", "GetTwoToneProperties.0.tQuickCall.ucSignalType.0")]
    [InlineData(1506429166, "comboBoxRx1", "GetProperties.0.tQuickCall.ucSignalType.0")]
    [InlineData(1506436425, "oneTypeCombo", "GetSecondaryProperties.0.tQuickCall.ucSignalType.0")]
    public void QuickCallPagesSaveANonManualSignalType(int node, string control, string path)
    {
        EditLands(node, control, 1, path, "0");
    }

    // A stored signal type that a quick-call page's list lacks (7: Manual is 255, the other item 0) is kept when the page is left.
    [Theory]
    [InlineData(1506425479, "GetTwoToneProperties")]
    [InlineData(1506429166, "GetProperties")]
    [InlineData(1506436425, "GetSecondaryProperties")]
    public void QuickCallPagesKeepAStoredSignalTypeTheirListsLack(int node, string records)
    {
        OnPage(node, (editor, page) =>
        {
            Ui.Call(page, "OnValidated", EventArgs.Empty);
            Assert.Equal("7", Read(editor.Document, records + ".0.tQuickCall.ucSignalType.0"));
        }, document =>
        {
            object record = ((IList)document.GetType().GetMethod(records, Type.EmptyTypes).Invoke(document, null))[0];
            object quickCall = record.GetType().GetField("tQuickCall").GetValue(record);
            ((byte[])quickCall.GetType().GetField("ucSignalType").GetValue(quickCall))[0] = 7;
        });
    }

    // An escape letter that ends a decode sequence inside an open bracket is cut when the box is left.
    [Fact]
    public void FiveToneDecodeSequenceEndingInAnOpenEscapeIsCut()
    {
        OnPage(1506432792, (editor, page) =>
        {
            TextBox sequence = Ui.Field<TextBox>(page, "txtDecodeSequence1");
            sequence.Text = "12(A";
            Ui.Call(page, "Txt_Leave", sequence, EventArgs.Empty);
            Assert.Equal("12", sequence.Text);
        });
    }

    // A new DTMF system's rate 6, first digit time 500 and star/cross time 0 are no items of the page's lists.
    [Fact]
    public void DtmfSystemPageKeepsValuesItsListsLackAndSavesAPickedSpeed()
    {
        RadioConfig document = EditLands(1506433201, "firstDigitDelayUpDown", 150, "GetDtmfSystems.0.usFirstDigitDelayTime", "150");
        Assert.Equal("6 500 0", string.Join(" ", new[] { "ucRate", "usFirstDigitTime", "usStarAndCrossDigitTime" }.Select(field => Read(document, "GetDtmfSystems.0." + field))));
        EditLands(1506433201, "speedComboBox", 1, "GetDtmfSystems.0.ucRate", "10");
    }

    // Row 1 is the grid's current cell, which begins its edit (EditOnEnter) before the row is painted with its message.
    [Fact]
    public void PresetSmsPageKeepsEveryRowsMessage()
    {
        RadioConfig document = OnPage(1506414362, (editor, page) =>
        {
            DataGridView grid = Ui.Field<DataGridView>(page, "DgvData");
            foreach (int row in new[] { 0, 1 })
            {
                grid.CurrentCell = grid[0, row];
                grid.BeginEdit(false);
                grid.EditingControl.Text = row == 0 ? "Hello Field7" : "Msg 42";
            }
            Ui.Call(page, "OnValidated", EventArgs.Empty);
        });
        // File > Open shows the document in a new window.
        OnPage(1506414362, (editor, page) =>
        {
            WritesCellsOnce(Ui.Field<DataGridView>(page, "DgvData"));
            Ui.Call(page, "OnValidated", EventArgs.Empty);
            Assert.Equal("Hello Field7 | Msg 42", Read(document, "GetPresetSms.0.ucnData") + " | " + Read(document, "GetPresetSms.1.ucnData"));
        }, null, document);
    }

    // Under Mono a row's editor commits "" when the row is only clicked, or cleared, and left: that row is free, and so is a one-touch entry that used it.
    [Fact]
    public void PresetSmsPageFreesARowLeftEmpty()
    {
        OnPage(1506414362, (editor, page) =>
        {
            DataGridView grid = Ui.Field<DataGridView>(page, "DgvData");
            grid.CurrentCell = grid[0, 3];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "";
            Ui.Call(page, "OnValidated", EventArgs.Empty);
            Assert.Equal("255 255", editor.Document.GetPresetSms()[3].ucId + " " + editor.Document.GetFunctionKeys().tOneTouchList[0].ucMsgId);
        }, document => document.GetFunctionKeys().tOneTouchList[0].ucMsgId = 3);
    }

    /// <summary>Paints the grid twice: a list that writes its cells from RowPostPaint must write nothing the second time (under
    /// Mono each write repaints the row, without end).</summary>
    private static void WritesCellsOnce(DataGridView grid)
    {
        grid.Refresh();
        int writes = 0;
        grid.CellValueChanged += delegate { writes++; };
        grid.Refresh();
        Assert.Equal(0, writes);
    }

    [Theory]
    [InlineData(1506440911, "contactGrid")]
    [InlineData(1506425614, "dgvTT")]
    [InlineData(1506437867, "dgvDtmfList")]
    public void ContactGridsWriteTheirCellsOnce(int node, string gridName)
    {
        OnPage(node, (editor, page) => WritesCellsOnce(Ui.Field<DataGridView>(page, gridName)));
    }

    // The list holds a second record; its row is ticked and made the current cell, as a click does, then deleted.
    [Theory]
    [InlineData(1506440911, "GetDmrContacts", "contactGrid", "ContactGrid_CellClick", "DeleteButton_Click")]
    [InlineData(1506425614, "GetTwoToneContacts", "dgvTT", "dgvTT_CellClick", "btnDelete_Click")]
    [InlineData(1506431885, "GetFiveToneContacts", "dgvList", "dgvList_CellClick", "btnRemove_Click")]
    public void DeletingTheLastRowOfAContactList(int node, string records, string gridName, string cellClick, string delete)
    {
        OnPage(node, (editor, page) =>
        {
            DataGridView grid = Ui.Field<DataGridView>(page, gridName);
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid[0, 1];
            Ui.Call(page, cellClick, grid, new DataGridViewCellEventArgs(0, 1));
            Ui.AnswerMessageBox(text => { }, DialogResult.OK);
            Ui.Call(page, delete, null, EventArgs.Empty);
            Assert.Equal(1, ((IList)editor.Document.GetType().GetMethod(records).Invoke(editor.Document, null)).Count);
            Assert.Equal(1, grid.Rows.Count);
        }, document =>
        {
            IList list = (IList)document.GetType().GetMethod(records).Invoke(document, null);
            object copy = list[0];
            copy.GetType().GetField("ucId").SetValue(copy, (byte)1);
            list.Add(copy);
        });
    }

    // The one-touch grid's combo cells hold keys ("255", "0", ...); they show their lists' texts, and a call mode picked in a cell's drop-down is saved as its key.
    [Fact]
    public void OneTouchGridShowsItsTextsAndSavesAPickedCallMode()
    {
        RadioConfig document = OnPage(1506417400, (editor, page) =>
        {
            DataGridView grid = Ui.Field<DataGridView>(page, "dataGridView");
            Assert.Equal(new[] { RadioDataHelper.CurrentText["os_none_opt"] }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.FormattedValue).Distinct());
            grid.CurrentCell = grid[0, 0];
            grid.BeginEdit(false);
            ComboBox mode = (ComboBox)grid.EditingControl;
            Assert.Equal(3, mode.Items.Count);
            mode.SelectedIndex = 1;
            Ui.Call(mode, "OnSelectionChangeCommitted", EventArgs.Empty);
            grid.EndEdit();
            Ui.Call(page, "OnValidated", EventArgs.Empty);
            Assert.Equal(0, editor.Document.GetFunctionKeys().tOneTouchList[0].ucCallMode);
        });
        // File > Open shows the document in a new window.
        OnPage(1506417400, (editor, page) =>
            Assert.Equal(RadioDataHelper.CurrentText["gen_mode_digital"], Ui.Field<DataGridView>(page, "dataGridView")[0, 0].FormattedValue), null, document);
    }
}
