using System;
using System.Windows.Forms;
using AppConfig.Model;

/// <summary>
/// The program's main window: the MDI container of the configuration documents, with one menu
/// item for each window that the program opens.
/// </summary>
public sealed class MainWindow : Form
{
    private RadioDataHelper dataHelper = new RadioDataHelper();
    private MenuStrip menuStrip = new MenuStrip();
    private ToolStripMenuItem fileMenu = new ToolStripMenuItem();
    private ToolStripMenuItem newMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem openMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem saveMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem saveAsMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem exitMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem radioMenu = new ToolStripMenuItem();
    private ToolStripMenuItem readMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem writeMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem fontMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem modelBandMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem levelMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem settingsMenu = new ToolStripMenuItem();
    private ToolStripMenuItem udpMenuItem = new ToolStripMenuItem();
    private ToolStripMenuItem languageMenuItem = new ToolStripMenuItem();

    public MainWindow()
    {
        IsMdiContainer = true;
        Size = new System.Drawing.Size(1024, 720);
        WindowState = FormWindowState.Maximized;
        fileMenu.DropDownItems.AddRange(new ToolStripItem[] { newMenuItem, openMenuItem, saveMenuItem, saveAsMenuItem, new ToolStripSeparator(), exitMenuItem });
        radioMenu.DropDownItems.AddRange(new ToolStripItem[] { readMenuItem, writeMenuItem, fontMenuItem, modelBandMenuItem, levelMenuItem });
        settingsMenu.DropDownItems.AddRange(new ToolStripItem[] { udpMenuItem, languageMenuItem });
        menuStrip.Items.AddRange(new ToolStripItem[] { fileMenu, radioMenu, settingsMenu });
        newMenuItem.Click += delegate { NewDocument(); };
        openMenuItem.Click += delegate { OpenDocument(); };
        saveMenuItem.Click += delegate { SaveDocument(ActiveMdiChild as ConfigEditorForm); };
        saveAsMenuItem.Click += delegate { SaveDocumentAs(ActiveMdiChild as ConfigEditorForm); };
        exitMenuItem.Click += delegate { Close(); };
        readMenuItem.Click += delegate { ReadFromRadio(); };
        writeMenuItem.Click += delegate { WriteToRadio(ActiveMdiChild as ConfigEditorForm); };
        fontMenuItem.Click += delegate { ShowWindow(new UsbPasswordForm()); };
        modelBandMenuItem.Click += delegate { ShowWindow(new DeviceConfigForm()); };
        levelMenuItem.Click += delegate { ShowWindow(new MainForm()); };
        udpMenuItem.Click += delegate { ShowWindow(new UdpSettingsForm()); };
        fileMenu.DropDownOpening += delegate { saveMenuItem.Enabled = saveAsMenuItem.Enabled = ActiveMdiChild is ConfigEditorForm; };
        radioMenu.DropDownOpening += delegate { writeMenuItem.Enabled = ActiveMdiChild is ConfigEditorForm; };
        MainMenuStrip = menuStrip;
        Controls.Add(menuStrip);
        ApplyTexts();
    }

    private void ApplyTexts()
    {
        Text = RadioDataHelper.ButtonLabels["mw_title"];
        fileMenu.Text = RadioDataHelper.ButtonLabels["mw_file"];
        newMenuItem.Text = RadioDataHelper.ButtonLabels["mw_new"];
        openMenuItem.Text = RadioDataHelper.ButtonLabels["mw_open"];
        saveMenuItem.Text = RadioDataHelper.ButtonLabels["mw_save"];
        saveAsMenuItem.Text = RadioDataHelper.ButtonLabels["mw_save_as"];
        exitMenuItem.Text = RadioDataHelper.ButtonLabels["mw_exit"];
        radioMenu.Text = RadioDataHelper.ButtonLabels["mw_radio"];
        readMenuItem.Text = RadioDataHelper.ButtonLabels["mw_read"];
        writeMenuItem.Text = RadioDataHelper.ButtonLabels["mw_write"];
        fontMenuItem.Text = RadioDataHelper.ButtonLabels["mw_font"];
        modelBandMenuItem.Text = RadioDataHelper.ButtonLabels["mw_model_band"];
        levelMenuItem.Text = RadioDataHelper.ButtonLabels["mw_level"];
        settingsMenu.Text = RadioDataHelper.ButtonLabels["mw_settings"];
        udpMenuItem.Text = RadioDataHelper.ButtonLabels["mw_udp"];
        languageMenuItem.Text = RadioDataHelper.ButtonLabels["mw_language"];
        languageMenuItem.DropDownItems.Clear();
        foreach (var language in LanguageManager.Translations)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(language.Value);
            item.Checked = language.Key == DM037.Properties.Settings.Default.Language;
            string key = language.Key;
            item.Click += delegate { ChangeLanguage(key); };
            languageMenuItem.DropDownItems.Add(item);
        }
    }

    private void ChangeLanguage(string key)
    {
        DM037.Properties.Settings.Default.Language = key;
        DM037.Properties.Settings.Default.Save();
        LanguageManager.ApplyLanguageSetting();
        ApplyTexts();
    }

    private void ShowWindow(Form form)
    {
        using (form)
        {
            form.ShowDialog(this);
        }
    }

    public ConfigEditorForm OpenChild(RadioConfig config, string path)
    {
        ConfigEditorForm child = new ConfigEditorForm(config, path);
        child.MdiParent = this;
        child.WindowState = FormWindowState.Maximized;
        child.Show();
        child.FocusTree();
        return child;
    }

    public void NewDocument()
    {
        using (ModelRangeDialog dialog = new ModelRangeDialog())
        {
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
        }
        RadioConfig config = dataHelper.BuildDefaultConfig(RadioDataHelper.ActiveModel);
        OpenChild(config, dataHelper.NextFreeFileName(this, RadioDataHelper.ActiveModel.ProductName));
    }

    private void OpenDocument()
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.InitialDirectory = RadioDataHelper.GetDataFolder();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenFile(dialog.FileName);
            }
        }
    }

    public ConfigEditorForm OpenFile(string path)
    {
        RadioConfig config = dataHelper.LoadEncryptedConfig(path);
        return config == null ? null : OpenChild(config, path);
    }

    public void SaveDocument(ConfigEditorForm child)
    {
        if (child == null)
        {
            return;
        }
        child.ValidateChildren(ValidationConstraints.Visible); // the shown page writes its edits into the document when validated
        dataHelper.SaveEncryptedConfig(child.GetFilePath(), child.Document);
        child.MarkSaved();
    }

    private void SaveDocumentAs(ConfigEditorForm child)
    {
        if (child == null)
        {
            return;
        }
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.InitialDirectory = RadioDataHelper.GetDataFolder();
            dialog.FileName = System.IO.Path.GetFileName(child.GetFilePath());
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                child.SetFilePath(dialog.FileName);
                SaveDocument(child);
            }
        }
    }

    private void ReadFromRadio()
    {
        using (DeviceWriteForm form = new DeviceWriteForm(CallDefinitions.FrameCommand.Preset, null, null))
        {
            if (form.ShowDialog(this) != DialogResult.OK || RadioDataHelper.ActiveConfig == null)
            {
                return;
            }
        }
        RadioConfig config = RadioDataHelper.ActiveConfig;
        Model model = dataHelper.FindModel(dataHelper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        OpenChild(config, dataHelper.NextFreeFileName(this, model.ProductName));
    }

    private void WriteToRadio(ConfigEditorForm child)
    {
        if (child != null)
        {
            child.ValidateChildren(ValidationConstraints.Visible); // the shown page writes its edits into the document when validated
            ShowWindow(new DeviceWriteForm(CallDefinitions.FrameCommand.Detail, child.Document, null));
        }
    }
}
