using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppConfig.Model;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void NewThenSaveThenOpenBringsTheDocumentBack()
    {
        Ui.Run(() =>
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Ui.Answer<ModelRangeDialog>(dialog =>
                {
                    Ui.Field<ComboBox>(dialog, "rangeComboBox").SelectedItem = "136-174";
                    Ui.Call(dialog, "okButton_Click", null, EventArgs.Empty);
                });
                main.NewDocument();
                ConfigEditorForm child = (ConfigEditorForm)main.MdiChildren[0];
                Assert.Equal(136, child.Document.GetDeviceInfo().usStartSupportFreq);
                GENERAL_PARA_T general = child.Document.GetGeneralParameters();
                general.ucVoiceLevel = 5;
                general.ucLanguageType = 1; // the file format keeps no other language type (RadioFrameParser)
                child.Document.SetGeneralParameters(general);
                // An edit on the shown page: the analog channel's name, typed, then saved with no focus change.
                TreeView tree = Ui.Field<TreeView>(child, "treeView");
                tree.SelectedNode = tree.Nodes.Find(StringResolver.ResolveString(1506418991), true)[0];
                Ui.Field<TextBox>(child.FindPanelForNode(tree.SelectedNode), "nameBox").Text = "Try CH";
                string path = child.GetFilePath();
                try
                {
                    main.SaveDocument(child);
                    ConfigEditorForm opened = main.OpenFile(path);
                    RadioDataHelper helper = new RadioDataHelper();
                    Assert.Equal(helper.ComputeConfigChecksum(child.Document), helper.ComputeConfigChecksum(opened.Document));
                    Assert.Equal(174, opened.Document.GetDeviceInfo().usEndSupportFreq);
                    Assert.Equal(5, opened.Document.GetGeneralParameters().ucVoiceLevel);
                    Assert.Equal("Try CH", helper.DecodeUnicodeName(opened.Document.GetChannelParameters().First(channel => channel.ucChannelType == 1).ucnName));
                }
                finally
                {
                    File.Delete(path);
                }
            }
        });
    }

    [Fact]
    public void OpeningAFileThatIsNoConfigurationShowsTheErrorAndOpensNoChild()
    {
        Ui.Run(() =>
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a configuration\n");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                string shown = null;
                Ui.AnswerMessageBox(texts => shown = texts);
                Assert.Null(main.OpenFile(path));
                Assert.Empty(main.MdiChildren);
                Assert.Contains(RadioDataHelper.ButtonLabels["tip_file_read_fail"], shown);
            }
            File.Delete(path);
        });
    }

    [Fact]
    public void CancellingNewChangesNothing()
    {
        Ui.Run(() =>
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Ui.Answer<ModelRangeDialog>(dialog => Ui.Call(dialog, "cancelButton_Click", null, EventArgs.Empty));
                main.NewDocument();
                Assert.Empty(main.MdiChildren);
            }
        });
    }

    // A saved model that the model list no longer holds: New offers the first model.
    [Fact]
    public void NewWithASavedModelNoLongerListedOffersTheFirst()
    {
        string saved = DM037.Properties.Settings.Default.LastModel;
        DM037.Properties.Settings.Default.LastModel = "NO-SUCH-MODEL";
        try
        {
            Ui.Run(() =>
            {
                using (ModelRangeDialog dialog = new ModelRangeDialog())
                {
                    dialog.Show();
                    Assert.Equal(0, Ui.Field<ComboBox>(dialog, "modelComboBox").SelectedIndex);
                }
            });
        }
        finally
        {
            DM037.Properties.Settings.Default.LastModel = saved;
        }
    }
}
