/*
 * Shows a radio's menu options as a column of check boxes plus a hang-time spin box, and copies
 * them to and from the menu settings held by the parent ConfigEditorForm's Document. On Load the
 * panel first sets localized captions and model-specific visibility, then fills every control from
 * Document.GetMenuSettings(). When the panel loses focus and passes validation, it rebuilds a
 * whole menu-settings struct from the controls and hands it back with SetMenuSettings. Each read
 * and write casts ParentForm to ConfigEditorForm, so the panel only works once it is hosted in
 * that form with a loaded document.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class SettingsPanel : UserControl
{
    /// <summary>
    /// Designer container, released in Dispose; Dispose checks it for null before disposing it.
    /// </summary>
    private IContainer components;

    private TableLayoutPanel layoutPanel;

    private Label contactsHeaderLabel;

    private Label scanHeaderLabel;

    private Label callLogHeaderLabel;

    private Label settingsHeaderLabel;

    private Label menuHangTimeLabel;

    private CheckBox callShowCheckBox;

    private CheckBox editCheckBox;

    private CheckBox deviceCheckCheckBox;

    private CheckBox deviceActivateCheckBox;

    private CheckBox scanCheckBox;

    private CheckBox scanEditCheckBox;

    private CheckBox missedCallCheckBox;

    private CheckBox receivedCallCheckBox;

    private CheckBox outgoingCallCheckBox;

    private CheckBox volumeShowCheckBox;

    private CheckBox txPowerCheckBox;

    private CheckBox openUiCheckBox;

    private CheckBox openPasswordCheckBox;

    private CheckBox languageCheckBox;

    private CheckBox lockKeyCheckBox;

    private CheckBox ledControlCheckBox;

    /// <summary>
    /// Hang-time spin box; InitializeComponent caps it at 30, and its value is stored as a single
    /// byte.
    /// </summary>
    private ExNumericUpDown menuHangTimeUpDown;

    private CheckBox remoteMonitorCheckBox;

    private CheckBox deviceKillCheckBox;

    private CheckBox smsCheckBox;

    private CheckBox talkAroundCheckBox;

    private CheckBox squelchLevelCheckBox;

    private CheckBox backlightCheckBox;

    private CheckBox gpsCheckBox;

    private CheckBox reservedCheckBox;

    private CheckBox manualCallCheckBox;

    /// <summary>
    /// Hidden by the designer, yet LoadSettings and SaveSettings still copy its state to and from
    /// ucDevSmoon, so the stored flag keeps its value through an edit.
    /// </summary>
    private CheckBox deviceStunCheckBox;

    private Label recordHeaderLabel;

    private CheckBox recordCheckBox;

    private CheckBox recordPlayCheckBox;

    private Label titleLabel;

    private CheckBox dateTimeCheckBox;

    private CheckBox siteLockCheckBox;

    private CheckBox manualSiteRoamCheckBox;

    /// <summary>
    /// Hidden by the designer, and ApplyTexts only ever shows it, for the default model.
    /// </summary>
    private CheckBox vrCompRatioCheckBox;

    /// <summary>
    /// Decodes ASCII fields from the document and looks up the model that matches the device name.
    /// </summary>
    private RadioDataHelper radioDataHelper = new RadioDataHelper();

    public SettingsPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// ApplyTexts runs before LoadSettings so captions and visibility are in place before values
    /// appear. GPS and language are hidden afterwards, but LoadSettings has already filled them, so
    /// SaveSettings writes back whatever the document held.
    /// </summary>
    private void SettingsPanel_Load(object sender, EventArgs e)
    {
        ApplyTexts();
        LoadSettings();
        gpsCheckBox.Visible = false;
        languageCheckBox.Visible = false;
    }

    /// <summary>
    /// Replaces the designer captions with entries from RadioDataHelper.ButtonLabels. Some keys are
    /// reused: the scan header and scan box share one caption, as do the two edit boxes and the
    /// record header and record box.
    /// </summary>
    private void ApplyTexts()
    {
        reservedCheckBox.Visible = false;
        titleLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506416194)];
        menuHangTimeLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506416205)];
        smsCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506417092)];
        contactsHeaderLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506416216)];
        callShowCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506417006)];
        editCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412963)];
        manualCallCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412974)];
        deviceCheckCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412985)];
        remoteMonitorCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412932)];
        deviceActivateCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412943)];
        deviceKillCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412954)];
        deviceStunCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506413029)];
        scanHeaderLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506413040)];
        scanCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506413040)];
        scanEditCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412963)];
        callLogHeaderLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506413051)];
        missedCallCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412998)];
        receivedCallCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506413009)];
        outgoingCallCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506413020)];
        settingsHeaderLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412839)];
        talkAroundCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412850)];
        volumeShowCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412861)];
        txPowerCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412808)];
        backlightCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412819)];
        openUiCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412830)];
        openPasswordCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506418269)];
        languageCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506415027)];
        lockKeyCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412905)];
        ledControlCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412916)];
        squelchLevelCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506423794)];
        reservedCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412927)];
        gpsCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412874)];
        dateTimeCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412885)];
        recordHeaderLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412704)];
        recordCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412704)];
        recordPlayCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412715)];
        vrCompRatioCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412726)];
        // The device-info bytes are decoded to an ASCII name and matched to a model. The
        // compression-ratio box is only shown when that model's code equals the default model's
        // code; for any other model it stays hidden as the designer left it.
        AppConfig.Model.Model model = radioDataHelper.FindModel(radioDataHelper.DecodeAsciiName(((ConfigEditorForm)ParentForm).Document.GetDeviceInfo().ucDeviceInfo));
        if (model.ModelCode == RadioDataHelper.DefaultModel.ModelCode)
        {
            vrCompRatioCheckBox.Visible = true;
        }
        siteLockCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412673)];
        manualSiteRoamCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412684)];
    }

    /// <summary>
    /// Public so the owning form can refresh the panel after the document changes. Each flag counts
    /// as on only when its byte is exactly 1; 0 or any other value such as 2 unchecks the box.
    /// </summary>
    public void LoadSettings()
    {
        menuHangTimeUpDown.Value = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucMenuHangTime;
        smsCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucSMs == 1;
        callShowCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucCallShow == 1;
        editCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucEdit == 1;
        manualCallCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucManualCall == 1;
        remoteMonitorCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucRemoteMoni == 1;
        deviceActivateCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucDevActivate == 1;
        deviceKillCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucDevKill == 1;
        deviceStunCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucDevSmoon == 1;
        scanCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucScan == 1;
        scanEditCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucScanEdit == 1;
        missedCallCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucNoRevCall == 1;
        receivedCallCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucRevCall == 1;
        outgoingCallCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucCallOut == 1;
        talkAroundCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucTalkAround == 1;
        volumeShowCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucVolShow == 1;
        txPowerCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucTxPower == 1;
        backlightCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucBLight == 1;
        openUiCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucOpenUI == 1;
        // The open-password option makes sense only when a password exists. If the decoded
        // password text is empty, the box is disabled and forced off, so the next save writes
        // ucOpenPwd as 0 even if the document held 1.
        if (radioDataHelper.DecodeAsciiText(((ConfigEditorForm)ParentForm).Document.GetPasswordSettings().ucnPassword) != string.Empty)
        {
            openPasswordCheckBox.Enabled = true;
            openPasswordCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucOpenPwd == 1;
        }
        else
        {
            openPasswordCheckBox.Enabled = false;
            openPasswordCheckBox.Checked = false;
        }
        languageCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucLanguage == 1;
        lockKeyCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucLockKey == 1;
        ledControlCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucLedCtl == 1;
        squelchLevelCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucSquelchLevel == 1;
        gpsCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucGps == 1;
        dateTimeCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucDateTime == 1;
        recordCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucRecord == 1;
        recordPlayCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucRecordPlay == 1;
        deviceCheckCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucDevCheck == 1;
        vrCompRatioCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucVrCompRatio == 1;
        siteLockCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucSiteLock == 1;
        manualSiteRoamCheckBox.Checked = ((ConfigEditorForm)ParentForm).Document.GetMenuSettings().ucManualSiteRoam == 1;
    }

    /// <summary>
    /// Starts from default(MENU_SET_T), so every field is zero unless set below. Any field of the
    /// struct not assigned here is written back as zero, not kept from the document.
    /// </summary>
    private void SaveSettings()
    {
        AppConfig.Model.MENU_SET_T menuSettings = default(AppConfig.Model.MENU_SET_T);
        // The spin box's maximum of 30 keeps this cast under the top of the byte range.
        menuSettings.ucMenuHangTime = (byte)menuHangTimeUpDown.Value;
        // Check boxes map back to 1 for checked and 0 for unchecked, the reverse of the == 1 test
        // in LoadSettings.
        menuSettings.ucSMs = (byte)(smsCheckBox.Checked ? 1u : 0u);
        menuSettings.ucCallShow = (byte)(callShowCheckBox.Checked ? 1u : 0u);
        menuSettings.ucEdit = (byte)(editCheckBox.Checked ? 1u : 0u);
        menuSettings.ucManualCall = (byte)(manualCallCheckBox.Checked ? 1u : 0u);
        menuSettings.ucRemoteMoni = (byte)(remoteMonitorCheckBox.Checked ? 1u : 0u);
        menuSettings.ucDevActivate = (byte)(deviceActivateCheckBox.Checked ? 1u : 0u);
        menuSettings.ucDevKill = (byte)(deviceKillCheckBox.Checked ? 1u : 0u);
        menuSettings.ucDevSmoon = (byte)(deviceStunCheckBox.Checked ? 1u : 0u);
        menuSettings.ucScan = (byte)(scanCheckBox.Checked ? 1u : 0u);
        menuSettings.ucScanEdit = (byte)(scanEditCheckBox.Checked ? 1u : 0u);
        menuSettings.ucNoRevCall = (byte)(missedCallCheckBox.Checked ? 1u : 0u);
        menuSettings.ucRevCall = (byte)(receivedCallCheckBox.Checked ? 1u : 0u);
        menuSettings.ucCallOut = (byte)(outgoingCallCheckBox.Checked ? 1u : 0u);
        menuSettings.ucTalkAround = (byte)(talkAroundCheckBox.Checked ? 1u : 0u);
        menuSettings.ucVolShow = (byte)(volumeShowCheckBox.Checked ? 1u : 0u);
        menuSettings.ucTxPower = (byte)(txPowerCheckBox.Checked ? 1u : 0u);
        menuSettings.ucBLight = (byte)(backlightCheckBox.Checked ? 1u : 0u);
        menuSettings.ucOpenUI = (byte)(openUiCheckBox.Checked ? 1u : 0u);
        menuSettings.ucOpenPwd = (byte)(openPasswordCheckBox.Checked ? 1u : 0u);
        menuSettings.ucLanguage = (byte)(languageCheckBox.Checked ? 1u : 0u);
        menuSettings.ucLockKey = (byte)(lockKeyCheckBox.Checked ? 1u : 0u);
        menuSettings.ucLedCtl = (byte)(ledControlCheckBox.Checked ? 1u : 0u);
        menuSettings.ucSquelchLevel = (byte)(squelchLevelCheckBox.Checked ? 1u : 0u);
        menuSettings.ucGps = (byte)(gpsCheckBox.Checked ? 1u : 0u);
        menuSettings.ucDateTime = (byte)(dateTimeCheckBox.Checked ? 1u : 0u);
        menuSettings.ucRecord = (byte)(recordCheckBox.Checked ? 1u : 0u);
        menuSettings.ucRecordPlay = (byte)(recordPlayCheckBox.Checked ? 1u : 0u);
        menuSettings.ucDevCheck = (byte)(deviceCheckCheckBox.Checked ? 1u : 0u);
        menuSettings.ucSiteLock = (byte)(siteLockCheckBox.Checked ? 1u : 0u);
        menuSettings.ucManualSiteRoam = (byte)(manualSiteRoamCheckBox.Checked ? 1u : 0u);
        menuSettings.ucVrCompRatio = (byte)(vrCompRatioCheckBox.Checked ? 1u : 0u);
        ((ConfigEditorForm)ParentForm).Document.SetMenuSettings(menuSettings);
    }

    /// <summary>
    /// Validated fires when focus leaves the panel after validation succeeds, so edits reach the
    /// document only at that point, not on each click.
    /// </summary>
    private void SettingsPanel_Validated(object sender, EventArgs e)
    {
        SaveSettings();
    }
    /// <summary>
    /// Clicking empty space gives focus to the layout panel, taking it from whichever child had it,
    /// so that child's edits are committed.
    /// </summary>
    private void layoutPanel_Click(object sender, EventArgs e)
    {
        layoutPanel.Select();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a four-column table whose outer columns each take 50 percent, so the label column and
    /// control column stay centered. The title spans all four columns and section headers span the
    /// two middle ones. The captions set here are replaced by ApplyTexts at load. Load and
    /// Validated are wired at the end.
    /// </summary>
    private void InitializeComponent()
    {
        layoutPanel = new TableLayoutPanel();
        titleLabel = new Label();
        contactsHeaderLabel = new Label();
        scanHeaderLabel = new Label();
        callLogHeaderLabel = new Label();
        settingsHeaderLabel = new Label();
        menuHangTimeLabel = new Label();
        callShowCheckBox = new CheckBox();
        editCheckBox = new CheckBox();
        manualCallCheckBox = new CheckBox();
        deviceCheckCheckBox = new CheckBox();
        scanCheckBox = new CheckBox();
        scanEditCheckBox = new CheckBox();
        missedCallCheckBox = new CheckBox();
        receivedCallCheckBox = new CheckBox();
        outgoingCallCheckBox = new CheckBox();
        volumeShowCheckBox = new CheckBox();
        txPowerCheckBox = new CheckBox();
        openUiCheckBox = new CheckBox();
        openPasswordCheckBox = new CheckBox();
        languageCheckBox = new CheckBox();
        lockKeyCheckBox = new CheckBox();
        ledControlCheckBox = new CheckBox();
        menuHangTimeUpDown = new ExNumericUpDown();
        smsCheckBox = new CheckBox();
        talkAroundCheckBox = new CheckBox();
        squelchLevelCheckBox = new CheckBox();
        backlightCheckBox = new CheckBox();
        gpsCheckBox = new CheckBox();
        reservedCheckBox = new CheckBox();
        remoteMonitorCheckBox = new CheckBox();
        deviceActivateCheckBox = new CheckBox();
        deviceKillCheckBox = new CheckBox();
        deviceStunCheckBox = new CheckBox();
        recordHeaderLabel = new Label();
        recordCheckBox = new CheckBox();
        recordPlayCheckBox = new CheckBox();
        dateTimeCheckBox = new CheckBox();
        siteLockCheckBox = new CheckBox();
        manualSiteRoamCheckBox = new CheckBox();
        vrCompRatioCheckBox = new CheckBox();
        layoutPanel.SuspendLayout();
        ((ISupportInitialize)menuHangTimeUpDown).BeginInit();
        SuspendLayout();
        layoutPanel.AutoScroll = true;
        layoutPanel.AutoSize = true;
        layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutPanel.ColumnCount = 4;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.Controls.Add(titleLabel, 0, 0);
        layoutPanel.Controls.Add(contactsHeaderLabel, 1, 5);
        layoutPanel.Controls.Add(scanHeaderLabel, 1, 14);
        layoutPanel.Controls.Add(callLogHeaderLabel, 1, 18);
        layoutPanel.Controls.Add(settingsHeaderLabel, 1, 23);
        layoutPanel.Controls.Add(menuHangTimeLabel, 1, 2);
        layoutPanel.Controls.Add(callShowCheckBox, 1, 6);
        layoutPanel.Controls.Add(editCheckBox, 1, 7);
        layoutPanel.Controls.Add(manualCallCheckBox, 1, 8);
        layoutPanel.Controls.Add(deviceCheckCheckBox, 1, 9);
        layoutPanel.Controls.Add(scanCheckBox, 1, 15);
        layoutPanel.Controls.Add(scanEditCheckBox, 1, 16);
        layoutPanel.Controls.Add(missedCallCheckBox, 1, 19);
        layoutPanel.Controls.Add(receivedCallCheckBox, 1, 20);
        layoutPanel.Controls.Add(outgoingCallCheckBox, 1, 21);
        layoutPanel.Controls.Add(volumeShowCheckBox, 1, 25);
        layoutPanel.Controls.Add(txPowerCheckBox, 1, 26);
        layoutPanel.Controls.Add(openUiCheckBox, 1, 28);
        layoutPanel.Controls.Add(openPasswordCheckBox, 1, 29);
        layoutPanel.Controls.Add(languageCheckBox, 1, 30);
        layoutPanel.Controls.Add(lockKeyCheckBox, 1, 31);
        layoutPanel.Controls.Add(ledControlCheckBox, 1, 32);
        layoutPanel.Controls.Add(menuHangTimeUpDown, 2, 2);
        layoutPanel.Controls.Add(smsCheckBox, 1, 3);
        layoutPanel.Controls.Add(talkAroundCheckBox, 1, 24);
        layoutPanel.Controls.Add(squelchLevelCheckBox, 1, 33);
        layoutPanel.Controls.Add(backlightCheckBox, 1, 27);
        layoutPanel.Controls.Add(gpsCheckBox, 1, 35);
        layoutPanel.Controls.Add(reservedCheckBox, 1, 34);
        layoutPanel.Controls.Add(remoteMonitorCheckBox, 1, 10);
        layoutPanel.Controls.Add(deviceActivateCheckBox, 1, 11);
        layoutPanel.Controls.Add(deviceKillCheckBox, 1, 12);
        layoutPanel.Controls.Add(deviceStunCheckBox, 1, 13);
        layoutPanel.Controls.Add(recordHeaderLabel, 1, 39);
        layoutPanel.Controls.Add(recordCheckBox, 1, 40);
        layoutPanel.Controls.Add(recordPlayCheckBox, 1, 41);
        layoutPanel.Controls.Add(dateTimeCheckBox, 1, 38);
        layoutPanel.Controls.Add(siteLockCheckBox, 1, 36);
        layoutPanel.Controls.Add(manualSiteRoamCheckBox, 1, 37);
        layoutPanel.Controls.Add(vrCompRatioCheckBox, 1, 42);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 0);
        layoutPanel.Name = StringResolver.ResolveString(1506437536);
        layoutPanel.RowCount = 46;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.Size = new Size(231, 889);
        layoutPanel.TabIndex = 1;
        layoutPanel.Click += new EventHandler(layoutPanel_Click);
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.LightSkyBlue;
        layoutPanel.SetColumnSpan(titleLabel, 4);
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.Font = new Font(StringResolver.ResolveString(1506439656), 15.75f, FontStyle.Bold);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Margin = new Padding(0);
        titleLabel.Name = StringResolver.ResolveString(1506412695);
        titleLabel.Size = new Size(231, 25);
        titleLabel.TabIndex = 58;
        titleLabel.Text = StringResolver.ResolveString(1506412783);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        contactsHeaderLabel.AutoSize = true;
        contactsHeaderLabel.BackColor = Color.LightSkyBlue;
        layoutPanel.SetColumnSpan(contactsHeaderLabel, 2);
        contactsHeaderLabel.Dock = DockStyle.Fill;
        contactsHeaderLabel.Font = new Font(StringResolver.ResolveString(1506439656), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        contactsHeaderLabel.Location = new Point(5, 114);
        contactsHeaderLabel.Name = StringResolver.ResolveString(1506412798);
        contactsHeaderLabel.Size = new Size(221, 19);
        contactsHeaderLabel.TabIndex = 25;
        contactsHeaderLabel.Text = StringResolver.ResolveString(1506412760);
        contactsHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        scanHeaderLabel.AutoSize = true;
        scanHeaderLabel.BackColor = Color.LightSkyBlue;
        layoutPanel.SetColumnSpan(scanHeaderLabel, 2);
        scanHeaderLabel.Dock = DockStyle.Fill;
        scanHeaderLabel.Font = new Font(StringResolver.ResolveString(1506439656), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        scanHeaderLabel.Location = new Point(5, 309);
        scanHeaderLabel.Name = StringResolver.ResolveString(1506412581);
        scanHeaderLabel.Size = new Size(221, 19);
        scanHeaderLabel.TabIndex = 26;
        scanHeaderLabel.Text = StringResolver.ResolveString(1506412600);
        scanHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        callLogHeaderLabel.AutoSize = true;
        callLogHeaderLabel.BackColor = Color.LightSkyBlue;
        layoutPanel.SetColumnSpan(callLogHeaderLabel, 2);
        callLogHeaderLabel.Dock = DockStyle.Fill;
        callLogHeaderLabel.Font = new Font(StringResolver.ResolveString(1506439656), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        callLogHeaderLabel.Location = new Point(5, 392);
        callLogHeaderLabel.Name = StringResolver.ResolveString(1506412547);
        callLogHeaderLabel.Size = new Size(221, 19);
        callLogHeaderLabel.TabIndex = 27;
        callLogHeaderLabel.Text = StringResolver.ResolveString(1506412569);
        callLogHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        settingsHeaderLabel.AutoSize = true;
        settingsHeaderLabel.BackColor = Color.LightSkyBlue;
        layoutPanel.SetColumnSpan(settingsHeaderLabel, 2);
        settingsHeaderLabel.Dock = DockStyle.Fill;
        settingsHeaderLabel.Font = new Font(StringResolver.ResolveString(1506439656), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        settingsHeaderLabel.Location = new Point(5, 497);
        settingsHeaderLabel.Name = StringResolver.ResolveString(1506412648);
        settingsHeaderLabel.Size = new Size(221, 19);
        settingsHeaderLabel.TabIndex = 28;
        settingsHeaderLabel.Text = StringResolver.ResolveString(1506412608);
        settingsHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        menuHangTimeLabel.Anchor = AnchorStyles.Right;
        menuHangTimeLabel.AutoSize = true;
        menuHangTimeLabel.Location = new Point(5, 52);
        menuHangTimeLabel.Name = StringResolver.ResolveString(1506412619);
        menuHangTimeLabel.Size = new Size(113, 12);
        menuHangTimeLabel.TabIndex = 29;
        menuHangTimeLabel.Text = StringResolver.ResolveString(1506413476);
        callShowCheckBox.Anchor = AnchorStyles.Right;
        callShowCheckBox.AutoSize = true;
        callShowCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        callShowCheckBox.Location = new Point(46, 136);
        callShowCheckBox.Name = StringResolver.ResolveString(1506413503);
        callShowCheckBox.Size = new Size(72, 16);
        callShowCheckBox.TabIndex = 2;
        callShowCheckBox.Text = StringResolver.ResolveString(1506413460);
        callShowCheckBox.UseVisualStyleBackColor = true;
        editCheckBox.Anchor = AnchorStyles.Right;
        editCheckBox.AutoSize = true;
        editCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        editCheckBox.Location = new Point(70, 158);
        editCheckBox.Name = StringResolver.ResolveString(1506413539);
        editCheckBox.Size = new Size(48, 16);
        editCheckBox.TabIndex = 3;
        editCheckBox.Text = StringResolver.ResolveString(1506413556);
        editCheckBox.UseVisualStyleBackColor = true;
        manualCallCheckBox.Anchor = AnchorStyles.Right;
        manualCallCheckBox.AutoSize = true;
        manualCallCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        manualCallCheckBox.Location = new Point(46, 180);
        manualCallCheckBox.Name = StringResolver.ResolveString(1506413567);
        manualCallCheckBox.Size = new Size(72, 16);
        manualCallCheckBox.TabIndex = 4;
        manualCallCheckBox.Text = StringResolver.ResolveString(1506413526);
        manualCallCheckBox.UseVisualStyleBackColor = true;
        deviceCheckCheckBox.Anchor = AnchorStyles.Right;
        deviceCheckCheckBox.AutoSize = true;
        deviceCheckCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        deviceCheckCheckBox.Location = new Point(46, 202);
        deviceCheckCheckBox.Name = StringResolver.ResolveString(1506413349);
        deviceCheckCheckBox.Size = new Size(72, 16);
        deviceCheckCheckBox.TabIndex = 5;
        deviceCheckCheckBox.Text = StringResolver.ResolveString(1506413370);
        deviceCheckCheckBox.UseVisualStyleBackColor = true;
        scanCheckBox.Anchor = AnchorStyles.Right;
        scanCheckBox.AutoSize = true;
        scanCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        scanCheckBox.Location = new Point(70, 331);
        scanCheckBox.Name = StringResolver.ResolveString(1506413321);
        scanCheckBox.Size = new Size(48, 16);
        scanCheckBox.TabIndex = 9;
        scanCheckBox.Text = StringResolver.ResolveString(1506412600);
        scanCheckBox.UseVisualStyleBackColor = true;
        scanEditCheckBox.Anchor = AnchorStyles.Right;
        scanEditCheckBox.AutoSize = true;
        scanEditCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        scanEditCheckBox.Location = new Point(70, 353);
        scanEditCheckBox.Name = StringResolver.ResolveString(1506413338);
        scanEditCheckBox.Size = new Size(48, 16);
        scanEditCheckBox.TabIndex = 10;
        scanEditCheckBox.Text = StringResolver.ResolveString(1506413556);
        scanEditCheckBox.UseVisualStyleBackColor = true;
        missedCallCheckBox.Anchor = AnchorStyles.Right;
        missedCallCheckBox.AutoSize = true;
        missedCallCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        missedCallCheckBox.Location = new Point(46, 414);
        missedCallCheckBox.Name = StringResolver.ResolveString(1506413423);
        missedCallCheckBox.Size = new Size(72, 16);
        missedCallCheckBox.TabIndex = 11;
        missedCallCheckBox.Text = StringResolver.ResolveString(1506413381);
        missedCallCheckBox.UseVisualStyleBackColor = true;
        receivedCallCheckBox.Anchor = AnchorStyles.Right;
        receivedCallCheckBox.AutoSize = true;
        receivedCallCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        receivedCallCheckBox.Location = new Point(46, 436);
        receivedCallCheckBox.Name = StringResolver.ResolveString(1506413396);
        receivedCallCheckBox.Size = new Size(72, 16);
        receivedCallCheckBox.TabIndex = 12;
        receivedCallCheckBox.Text = StringResolver.ResolveString(1506413224);
        receivedCallCheckBox.UseVisualStyleBackColor = true;
        outgoingCallCheckBox.Anchor = AnchorStyles.Right;
        outgoingCallCheckBox.AutoSize = true;
        outgoingCallCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        outgoingCallCheckBox.Location = new Point(46, 458);
        outgoingCallCheckBox.Name = StringResolver.ResolveString(1506413239);
        outgoingCallCheckBox.Size = new Size(72, 16);
        outgoingCallCheckBox.TabIndex = 13;
        outgoingCallCheckBox.Text = StringResolver.ResolveString(1506413195);
        outgoingCallCheckBox.UseVisualStyleBackColor = true;
        volumeShowCheckBox.Anchor = AnchorStyles.Right;
        volumeShowCheckBox.AutoSize = true;
        volumeShowCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        volumeShowCheckBox.Location = new Point(40, 541);
        volumeShowCheckBox.Name = StringResolver.ResolveString(1506413210);
        volumeShowCheckBox.Size = new Size(78, 16);
        volumeShowCheckBox.TabIndex = 15;
        volumeShowCheckBox.Text = StringResolver.ResolveString(1506413294);
        volumeShowCheckBox.UseVisualStyleBackColor = true;
        txPowerCheckBox.Anchor = AnchorStyles.Right;
        txPowerCheckBox.AutoSize = true;
        txPowerCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        txPowerCheckBox.Location = new Point(46, 563);
        txPowerCheckBox.Name = StringResolver.ResolveString(1506413311);
        txPowerCheckBox.Size = new Size(72, 16);
        txPowerCheckBox.TabIndex = 16;
        txPowerCheckBox.Text = StringResolver.ResolveString(1506413267);
        txPowerCheckBox.UseVisualStyleBackColor = true;
        openUiCheckBox.Anchor = AnchorStyles.Right;
        openUiCheckBox.AutoSize = true;
        openUiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        openUiCheckBox.Location = new Point(46, 607);
        openUiCheckBox.Name = StringResolver.ResolveString(1506413090);
        openUiCheckBox.Size = new Size(72, 16);
        openUiCheckBox.TabIndex = 18;
        openUiCheckBox.Text = StringResolver.ResolveString(1506413109);
        openUiCheckBox.UseVisualStyleBackColor = true;
        openPasswordCheckBox.Anchor = AnchorStyles.Right;
        openPasswordCheckBox.AutoSize = true;
        openPasswordCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        openPasswordCheckBox.Location = new Point(46, 629);
        openPasswordCheckBox.Name = StringResolver.ResolveString(1506413060);
        openPasswordCheckBox.Size = new Size(72, 16);
        openPasswordCheckBox.TabIndex = 19;
        openPasswordCheckBox.Text = StringResolver.ResolveString(1506413080);
        openPasswordCheckBox.UseVisualStyleBackColor = true;
        languageCheckBox.Anchor = AnchorStyles.Right;
        languageCheckBox.AutoSize = true;
        languageCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        languageCheckBox.Location = new Point(46, 651);
        languageCheckBox.Name = StringResolver.ResolveString(1506413159);
        languageCheckBox.Size = new Size(72, 16);
        languageCheckBox.TabIndex = 20;
        languageCheckBox.Text = StringResolver.ResolveString(1506413180);
        languageCheckBox.UseVisualStyleBackColor = true;
        lockKeyCheckBox.Anchor = AnchorStyles.Right;
        lockKeyCheckBox.AutoSize = true;
        lockKeyCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        lockKeyCheckBox.Location = new Point(58, 673);
        lockKeyCheckBox.Name = StringResolver.ResolveString(1506413131);
        lockKeyCheckBox.Size = new Size(60, 16);
        lockKeyCheckBox.TabIndex = 21;
        lockKeyCheckBox.Text = StringResolver.ResolveString(1506413151);
        lockKeyCheckBox.UseVisualStyleBackColor = true;
        ledControlCheckBox.Anchor = AnchorStyles.Right;
        ledControlCheckBox.AutoSize = true;
        ledControlCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        ledControlCheckBox.Location = new Point(34, 695);
        ledControlCheckBox.Name = StringResolver.ResolveString(1506413996);
        ledControlCheckBox.Size = new Size(84, 16);
        ledControlCheckBox.TabIndex = 22;
        ledControlCheckBox.Text = StringResolver.ResolveString(1506414015);
        ledControlCheckBox.UseVisualStyleBackColor = true;
        menuHangTimeUpDown.Arithmetic = true;
        menuHangTimeUpDown.Location = new Point(126, 48);
        menuHangTimeUpDown.Margin = new Padding(5, 3, 3, 3);
        ExNumericUpDown exNumericUpDown = menuHangTimeUpDown;
        int[] array = new int[4] { 30, 0, 0, 0 };
        exNumericUpDown.Maximum = new decimal(array);
        menuHangTimeUpDown.MaximumText = null;
        menuHangTimeUpDown.MinimumText = null;
        menuHangTimeUpDown.Name = StringResolver.ResolveString(1506413972);
        menuHangTimeUpDown.Size = new Size(100, 21);
        menuHangTimeUpDown.TabIndex = 0;
        smsCheckBox.Anchor = AnchorStyles.Right;
        smsCheckBox.AutoSize = true;
        smsCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        smsCheckBox.Location = new Point(70, 75);
        smsCheckBox.Name = StringResolver.ResolveString(1506414061);
        smsCheckBox.Size = new Size(48, 16);
        smsCheckBox.TabIndex = 1;
        smsCheckBox.Text = StringResolver.ResolveString(1506417502);
        smsCheckBox.UseVisualStyleBackColor = true;
        talkAroundCheckBox.Anchor = AnchorStyles.Right;
        talkAroundCheckBox.AutoSize = true;
        talkAroundCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        talkAroundCheckBox.Location = new Point(70, 519);
        talkAroundCheckBox.Name = StringResolver.ResolveString(1506414077);
        talkAroundCheckBox.Size = new Size(48, 16);
        talkAroundCheckBox.TabIndex = 14;
        talkAroundCheckBox.Text = StringResolver.ResolveString(1506414036);
        talkAroundCheckBox.UseVisualStyleBackColor = true;
        squelchLevelCheckBox.Anchor = AnchorStyles.Right;
        squelchLevelCheckBox.AutoSize = true;
        squelchLevelCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        squelchLevelCheckBox.Location = new Point(46, 717);
        squelchLevelCheckBox.Name = StringResolver.ResolveString(1506414047);
        squelchLevelCheckBox.Size = new Size(72, 16);
        squelchLevelCheckBox.TabIndex = 23;
        squelchLevelCheckBox.Text = StringResolver.ResolveString(1506413880);
        squelchLevelCheckBox.UseVisualStyleBackColor = true;
        backlightCheckBox.Anchor = AnchorStyles.Right;
        backlightCheckBox.AutoSize = true;
        backlightCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        backlightCheckBox.Location = new Point(70, 585);
        backlightCheckBox.Name = StringResolver.ResolveString(1506413831);
        backlightCheckBox.Size = new Size(48, 16);
        backlightCheckBox.TabIndex = 17;
        backlightCheckBox.Text = StringResolver.ResolveString(1506413850);
        backlightCheckBox.UseVisualStyleBackColor = true;
        gpsCheckBox.Anchor = AnchorStyles.Right;
        gpsCheckBox.AutoSize = true;
        gpsCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        gpsCheckBox.Location = new Point(52, 761);
        gpsCheckBox.Name = StringResolver.ResolveString(1506413925);
        gpsCheckBox.Size = new Size(66, 16);
        gpsCheckBox.TabIndex = 24;
        gpsCheckBox.Text = StringResolver.ResolveString(1506413941);
        gpsCheckBox.UseVisualStyleBackColor = true;
        reservedCheckBox.Anchor = AnchorStyles.Right;
        reservedCheckBox.AutoSize = true;
        reservedCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        reservedCheckBox.Location = new Point(46, 739);
        reservedCheckBox.Name = StringResolver.ResolveString(1506413894);
        reservedCheckBox.Size = new Size(72, 16);
        reservedCheckBox.TabIndex = 30;
        reservedCheckBox.Text = StringResolver.ResolveString(1506413915);
        reservedCheckBox.UseVisualStyleBackColor = true;
        remoteMonitorCheckBox.Anchor = AnchorStyles.Right;
        remoteMonitorCheckBox.AutoSize = true;
        remoteMonitorCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        remoteMonitorCheckBox.Location = new Point(46, 224);
        remoteMonitorCheckBox.Name = StringResolver.ResolveString(1506413738);
        remoteMonitorCheckBox.Size = new Size(72, 16);
        remoteMonitorCheckBox.TabIndex = 8;
        remoteMonitorCheckBox.Text = StringResolver.ResolveString(1506413697);
        remoteMonitorCheckBox.UseVisualStyleBackColor = true;
        deviceActivateCheckBox.Anchor = AnchorStyles.Right;
        deviceActivateCheckBox.AutoSize = true;
        deviceActivateCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        deviceActivateCheckBox.Location = new Point(46, 246);
        deviceActivateCheckBox.Name = StringResolver.ResolveString(1506413712);
        deviceActivateCheckBox.Size = new Size(72, 16);
        deviceActivateCheckBox.TabIndex = 7;
        deviceActivateCheckBox.Text = StringResolver.ResolveString(1506413800);
        deviceActivateCheckBox.UseVisualStyleBackColor = true;
        deviceKillCheckBox.Anchor = AnchorStyles.Right;
        deviceKillCheckBox.AutoSize = true;
        deviceKillCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        deviceKillCheckBox.Location = new Point(46, 268);
        deviceKillCheckBox.Name = StringResolver.ResolveString(1506413815);
        deviceKillCheckBox.Size = new Size(72, 16);
        deviceKillCheckBox.TabIndex = 6;
        deviceKillCheckBox.Text = StringResolver.ResolveString(1506413771);
        deviceKillCheckBox.UseVisualStyleBackColor = true;
        deviceStunCheckBox.Anchor = AnchorStyles.Right;
        deviceStunCheckBox.AutoSize = true;
        deviceStunCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        deviceStunCheckBox.Location = new Point(46, 290);
        deviceStunCheckBox.Name = StringResolver.ResolveString(1506413786);
        deviceStunCheckBox.Size = new Size(72, 16);
        deviceStunCheckBox.TabIndex = 31;
        deviceStunCheckBox.Text = StringResolver.ResolveString(1506413615);
        deviceStunCheckBox.UseVisualStyleBackColor = true;
        deviceStunCheckBox.Visible = false;
        recordHeaderLabel.AutoSize = true;
        recordHeaderLabel.BackColor = Color.LightSkyBlue;
        layoutPanel.SetColumnSpan(recordHeaderLabel, 2);
        recordHeaderLabel.Dock = DockStyle.Fill;
        recordHeaderLabel.Font = new Font(StringResolver.ResolveString(1506439656), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        recordHeaderLabel.Location = new Point(5, 846);
        recordHeaderLabel.Name = StringResolver.ResolveString(1506428540);
        recordHeaderLabel.Size = new Size(221, 20);
        recordHeaderLabel.TabIndex = 32;
        recordHeaderLabel.Text = StringResolver.ResolveString(1506416494);
        recordHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        recordCheckBox.Anchor = AnchorStyles.Right;
        recordCheckBox.AutoSize = true;
        recordCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        recordCheckBox.Location = new Point(70, 869);
        recordCheckBox.Name = StringResolver.ResolveString(1506413630);
        recordCheckBox.Size = new Size(48, 16);
        recordCheckBox.TabIndex = 33;
        recordCheckBox.Text = StringResolver.ResolveString(1506416494);
        recordCheckBox.UseVisualStyleBackColor = true;
        recordPlayCheckBox.Anchor = AnchorStyles.Right;
        recordPlayCheckBox.AutoSize = true;
        recordPlayCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        recordPlayCheckBox.Location = new Point(46, 891);
        recordPlayCheckBox.Name = StringResolver.ResolveString(1506413585);
        recordPlayCheckBox.Size = new Size(72, 16);
        recordPlayCheckBox.TabIndex = 34;
        recordPlayCheckBox.Text = StringResolver.ResolveString(1506413672);
        recordPlayCheckBox.UseVisualStyleBackColor = true;
        dateTimeCheckBox.Anchor = AnchorStyles.Right;
        dateTimeCheckBox.AutoSize = true;
        dateTimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        dateTimeCheckBox.Location = new Point(34, 827);
        dateTimeCheckBox.Name = StringResolver.ResolveString(1506413687);
        dateTimeCheckBox.Size = new Size(84, 16);
        dateTimeCheckBox.TabIndex = 59;
        dateTimeCheckBox.Text = StringResolver.ResolveString(1506413647);
        dateTimeCheckBox.UseVisualStyleBackColor = true;
        siteLockCheckBox.Anchor = AnchorStyles.Right;
        siteLockCheckBox.AutoSize = true;
        siteLockCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        siteLockCheckBox.Location = new Point(46, 783);
        siteLockCheckBox.Name = StringResolver.ResolveString(1506414496);
        siteLockCheckBox.Size = new Size(72, 16);
        siteLockCheckBox.TabIndex = 60;
        siteLockCheckBox.Text = StringResolver.ResolveString(1506414517);
        siteLockCheckBox.UseVisualStyleBackColor = true;
        manualSiteRoamCheckBox.Anchor = AnchorStyles.Right;
        manualSiteRoamCheckBox.AutoSize = true;
        manualSiteRoamCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        manualSiteRoamCheckBox.Location = new Point(22, 805);
        manualSiteRoamCheckBox.Name = StringResolver.ResolveString(1506414468);
        manualSiteRoamCheckBox.Size = new Size(96, 16);
        manualSiteRoamCheckBox.TabIndex = 61;
        manualSiteRoamCheckBox.Text = StringResolver.ResolveString(1506414495);
        manualSiteRoamCheckBox.TextAlign = ContentAlignment.TopCenter;
        manualSiteRoamCheckBox.UseVisualStyleBackColor = true;
        vrCompRatioCheckBox.Anchor = AnchorStyles.Right;
        vrCompRatioCheckBox.AutoSize = true;
        vrCompRatioCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        vrCompRatioCheckBox.Location = new Point(34, 913);
        vrCompRatioCheckBox.Name = StringResolver.ResolveString(1506414578);
        vrCompRatioCheckBox.Size = new Size(84, 16);
        vrCompRatioCheckBox.TabIndex = 62;
        vrCompRatioCheckBox.Text = StringResolver.ResolveString(1506414538);
        vrCompRatioCheckBox.UseVisualStyleBackColor = true;
        vrCompRatioCheckBox.Visible = false;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(layoutPanel);
        base.Name = StringResolver.ResolveString(1506414555);
        base.Size = new Size(231, 889);
        base.Load += new EventHandler(SettingsPanel_Load);
        Validated += new EventHandler(SettingsPanel_Validated);
        layoutPanel.ResumeLayout(performLayout: false);
        layoutPanel.PerformLayout();
        ((ISupportInitialize)menuHangTimeUpDown).EndInit();
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
