/*
 * Dialog that reads device data from a connected radio or programs one, over USB or UDP as chosen
 * by a saved setting, with the transfer run on a BackgroundWorker. In Preset mode it reads device
 * info and data blocks into a new RadioConfig and publishes it through
 * RadioDataHelper.ActiveConfig. In Detail mode it programs the device from the passed RadioConfig
 * or, when none is passed, from the passed device data. Load sets up the worker and the transport,
 * Execute starts the worker with the trimmed password, and RunWorkerCompleted re-enables the UI
 * and, after a successful Detail write, advances the device ID. The UI handlers and the worker
 * share the programmer, proUsb, the configs and the three device-ID fields.
 */
using BFDX.IO.USB;
using BFDX.Windows.Forms;
using BFDX_Common;
using AppConfig.Model;
using DM037.Properties;
using DM037_TM8250D.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// ZENDETIA-DR1000
/// ﾃﾞﾊﾞｲｽ写し機能
/// </summary>
public sealed class DeviceWriteForm
    : Form
{
    /// <summary>USBポートクラス</summary>
    private ProUSB proUsb = null;
    /// <summary>ユーティリティ機能</summary>
    private RadioDataHelper helper = new RadioDataHelper();
    /// <summary>バックグランドワーカ</summary>
    private BackgroundWorker backgroundWorker = null;
    /// <summary>共通結果コード</summary>
    private DeviceProgrammer programmer = new DeviceProgrammer();
    /// <summary>通信処理</summary>
    private DeviceProgrammer funcComm = null;
    /// <summary>ショートカット起動種別</summary>
    private CallDefinitions.FrameCommand launchType = CallDefinitions.FrameCommand.Detail;
    /// <summary>プリセットファイル管理情報</summary>
    private RadioConfig radioConfig = null;
    /// <summary>本体モード管理情報</summary>
    private RadioConfig deviceData = null;
    /// <summary>初期デバイスID</summary>
    private int initialDeviceId = 0;
    /// <summary>インクリメント前デバイスID</summary>
    private int baseDeviceId = 0;
    /// <summary>インクリメント後デバイスID</summary>
    private int targetDeviceId = 0;
    /// <summary>デバイスID表示の接頭文字列</summary>
    private string deviceIdPrefix;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
    private System.Windows.Forms.ProgressBar progressBar;
    private BFDX.Windows.Forms.PasswordBox passwordBox;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.Label connectionLabel;
    private System.Windows.Forms.GroupBox deviceIdGroupBox;
    private System.Windows.Forms.TableLayoutPanel incrementPanel;
    private System.Windows.Forms.Button incrementButton;
    private System.Windows.Forms.Label deviceIdLabel;
    private System.Windows.Forms.CheckBox incrementCheckBox;
    private System.Windows.Forms.Button executeButton;
    private System.Windows.Forms.Button cancelButton;
    /// <summary>
    /// Alternate ID editor used only in Detail mode when no RadioConfig is passed; on the other
    /// Detail path RefreshTexts disposes it, so code on that path must not touch it.
    /// </summary>
    private DM037_TM8250D.Controls.IncrementBox incrementBox;

    /// <summary>
    /// プリセットモード用
    /// </summary>
    /// <param name="type">[in]ショートカット起動種別</param>
    public DeviceWriteForm(
        CallDefinitions.FrameCommand type, RadioConfig config, RadioConfig device)
    {
        // Cleared before anything runs, so a value left from an earlier use is not taken as this
        // dialog's result.
        RadioDataHelper.ActiveConfig = null;
        this.radioConfig = config;
        this.deviceData = device;

        // 初期化
        this.InitializeComponent();

        // Stored before Load runs, because RefreshTexts, Load and DoWork all branch on it.
        this.launchType = type;
        // 通信フラグをリセット
        this.programmer.SetUsbEnabled(DM037.Properties.Settings.Default.IfUSB);
    }

    /// <summary>
    /// DeviceWriteForm_Load
    /// </summary>
    private void DeviceWriteForm_Load(object sender, EventArgs e)
    {
        // UI文言設定
        this.RefreshTexts();

        // バックグランドワーカの初期化
        this.backgroundWorker = new BackgroundWorker();
        // Required for ReportProgress; without it the ReportProgress calls in DoWork would throw
        // InvalidOperationException.
        this.backgroundWorker.WorkerReportsProgress = true;
        // The worker is created here and not in the constructor, which is why ExecuteButton_Click
        // checks it for null.
        this.backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
        this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
        this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);

        // The flag was set in the constructor from the IfUSB setting and fixes the USB or UDP path
        // for the whole life of the form.
        if (this.programmer.IsUsbEnabled() == true)
        {// USB通信の場合
            // USB関連の初期化
            this.InitializeUsb();
        }
        else
        {
            // UDPソケットを作成
            this.programmer.InitUdpChannel();

            // UDP has no presence check, so the label shows connected and Execute is enabled at
            // once.
            this.SetConnectionState(true);
        }

        // Only Detail mode with a passed RadioConfig uses the increment panel, and the ID read
        // here seeds all three ID fields.
        if (this.launchType == CallDefinitions.FrameCommand.Detail
            && this.radioConfig != null)
        {// デバイス写しから起動された場合
            int deviceId = (int)this.radioConfig.GetDmrBaseSettings().ulDeviceId;
            // Only an ID above 0 after the int cast turns incrementing on; otherwise a message is
            // shown and the increment controls are disabled.
            if (deviceId > 0)
            {
                // initialDeviceId is put back into the config after each write, and baseDeviceId
                // is where the increment button returns to.
                this.initialDeviceId = deviceId;
                this.baseDeviceId = deviceId;

                this.SetTargetDeviceId(this.baseDeviceId);

                this.incrementCheckBox.Enabled = true;
                // Restores the state saved by FormClosing; UpdateIncrementControls is also called
                // directly because setting Checked raises CheckedChanged only when the value
                // changes.
                this.incrementCheckBox.Checked = DM037.Properties.Settings.Default.IDIncrement;
                this.UpdateIncrementControls();

                // Set after UpdateIncrementControls, so the button ends enabled even when the
                // checkbox is unchecked.
                this.incrementButton.Enabled = true;
            }
            else
            {
                MessageBox.Show(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506472517)]);
                this.incrementCheckBox.Enabled = false;
                this.incrementCheckBox.Checked = false;
                this.incrementButton.Enabled = false;
            }
        }
    }

    /// <summary>
    /// UI文言設定
    /// </summary>
    public void RefreshTexts()
    {
        // Preset mode hides the ID group and shrinks the window to 193 pixels high, leaving the
        // connection state, password and progress.
        if (this.launchType == CallDefinitions.FrameCommand.Preset)
        {/* プリセット */
            // 表示文言
            this.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506472528)];
            // UI部を非表示
            this.deviceIdGroupBox.Visible = false;
            this.Height = 193;
        }
        else if (this.launchType == CallDefinitions.FrameCommand.Detail)
        {/* デバイス写し機能（推奨動作）*/
            // With a RadioConfig the simple increment panel is shown; without one the IncrementBox
            // edits the device data instead.
            if (this.radioConfig != null)
            {
                // 表示文言
                this.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506472539)];
                // UI部をデバイス写しメニュー表示
                this.deviceIdGroupBox.Visible = true;
                this.incrementPanel.Visible = true;
                this.incrementBox.Visible = false;
                this.incrementBox.Dispose(); // leaves the group box, which Mono sizes by its hidden children too
                // ウインドウサイズを強制的にリセット
                this.Height = 193;
            }
            else
            {
                // 表示文言
                this.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506472539)];
                // UI部をデバイス写しメニュー表示
                this.deviceIdGroupBox.Visible = true;
                this.incrementPanel.Visible = false;
                this.incrementBox.Visible = true;
                // UILoad runs before SetDevice; deviceData is passed by ref, so the box can
                // reassign this form's field.
                this.incrementBox.UILoad();
                this.incrementBox.SetDevice(ref this.deviceData);
            }
        }

        // These labels are set in every mode, including controls that Preset mode hides.
        this.passwordLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473382)];
        this.deviceIdGroupBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473393)];
        this.incrementCheckBox.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473404)];
        this.deviceIdLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473351)];

        // インクリメント
        this.incrementButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424269)];
        // 実行
        this.executeButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506430983)];
        // キャンセル
        this.cancelButton.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440558)];
    }

    /// <summary>
    /// アプリケーションの初期化
    /// </summary>
    private void InitializeUsb()
    {
        // Reading Handle creates the window handle if it does not exist yet; the device
        // description comes from the helper.
        this.proUsb = new ProUSB(this.Handle, this.helper.CreateUsbDeviceInfo(), 3000, 0, false);
        // Sets the initial connection label before any device-change event arrives.
        this.CheckUsbConnection();
        if (this.proUsb != null)
        {
            // Removing before adding keeps the handler from being attached twice if this method
            // runs again.
            this.proUsb.DeviceChange -= new EventHandler(this.ProUsb_DeviceChange);
            this.proUsb.DeviceChange += new EventHandler(this.ProUsb_DeviceChange);
            this.programmer.SetUsbDevice(this.proUsb);    //共通結果コードクラスにUSB用コネクタクラスを引き渡す         
        }
    }

    /// <summary>
    /// USB接続支援処理
    /// </summary>
    private void CheckUsbConnection()
    {
        // USB接続検証
        if (ProUSB.Validation(this.proUsb))
            this.SetConnectionState(true);
        else
            this.SetConnectionState(false);
    }

    /// <summary>
    /// USB接続有無
    /// </summary>
    private void SetConnectionState(bool connected)
    {
        // Connection state also gates Execute: when disconnected the button is disabled and
        // ExecuteButton_Click does nothing.
        if (connected)
        {// 接続
            this.connectionLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433818)];
            this.connectionLabel.BackColor = Color.LimeGreen;
            this.executeButton.Enabled = true;
        }
        else
        {// 切断
            this.connectionLabel.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433656)];
            // Falls back to the form's own background instead of green.
            this.connectionLabel.BackColor = this.BackColor;
            this.executeButton.Enabled = false;
        }
    }

    /// <summary>
    /// WndProc
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        // USBが接続されている場合
        if (this.proUsb != null)
        {
            // proUsb is created in Load, so earlier messages reach only the base handler;
            // afterward the USB object sees each message before default handling.
            this.proUsb.UsbWndProc(ref m);
        }
        base.WndProc(ref m);
    }

    /// <summary>
    /// USB Change
    /// </summary>
    private void ProUsb_DeviceChange(object sender, EventArgs e)
    {
        // Re-validates on every device change, so plugging or unplugging updates the label and the
        // Execute button.
        this.CheckUsbConnection();
    }

    /// <summary>
    /// 実行ボタン押下
    /// </summary>
    private void ExecuteButton_Click(object sender, EventArgs e)
    {
        // Repeats the enabled check so a call while disconnected or busy does nothing.
        if (this.executeButton.Enabled == true)
        {
            // Checks run in order: license, then USB presence, then an idle worker; each failure
            // shows an error and leaves both buttons enabled.
            if (LicenseGate.IsLicensed())
            {
                if (programmer.IsUsbEnabled() == true)
                {// 処理後結果が通信処理を行ったものの場合
                    // USB未接続
                    if (BFDX.IO.USB.ProUSB.Validation(this.proUsb) == false)
                    {
                        BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474271)]);
                        this.cancelButton.Enabled = true;
                        this.executeButton.Enabled = true;
                        return;
                    }
                }

                // バックグラウンドワーカーの設定
                if (this.backgroundWorker != null
                    && this.backgroundWorker.IsBusy == false)
                {
                    // The password box and both buttons stay disabled until RunWorkerCompleted
                    // turns them back on.
                    this.Cursor = Cursors.WaitCursor;

                    // ウィンドウ停止
                    this.passwordBox.Enabled = false;
                    this.cancelButton.Enabled = false;
                    this.executeButton.Enabled = false;
                    if (programmer.IsUsbEnabled() == true)
                    {// 処理後結果が通信処理を行ったものの場合
                        // The pipe is reset right before the transfer; the trimmed password then
                        // goes to the worker as its argument, so DoWork never reads the text box
                        // from its own thread.
                        this.proUsb.ResetPipe();
                    }

                    // 書込み処理開始
                    this.backgroundWorker.RunWorkerAsync(this.passwordBox.Text.Trim());
                }
                else
                {
                    BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474260)]);
                    this.cancelButton.Enabled = true;
                    this.executeButton.Enabled = true;
                }
            }
            else
            {
                BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474346)]);
                this.cancelButton.Enabled = true;
                this.executeButton.Enabled = true;
            }
        }
    }

    /// <summary>
    /// キャンセルボタンアクションの同期処理
    /// </summary>
    private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Result is set to false before any check, so every early return below reports failure to
        // RunWorkerCompleted, which casts it to bool.
        BackgroundWorker bw = default(BackgroundWorker);

        // 処理結果に失敗
        e.Result = false;
        bw = sender as BackgroundWorker;
        // sender is the worker only when the event comes from a BackgroundWorker; otherwise
        // nothing is done and Result stays false.
        if (bw == null)
        {
            return;
        }

        // 接続
        bw.ReportProgress(0);
        // The IV and key are reset before the device check in every mode; only the Detail paths
        // later set the key from the password.
        this.programmer.InitAesIv();
        this.programmer.SetAesKey(string.Empty);

        // funcComm refers to the same instance as programmer, so calls through either name act on
        // one object.
        this.funcComm = this.programmer;
        this.funcComm.InitAesIv();
        this.funcComm.SetAesKey(string.Empty);
        // VerifyDevice gets the form as owner; on false nothing is read or written.
        if (this.programmer.VerifyDevice(this) == false)
        {
            return;
        }
        // The programmer methods below also receive bw for their own progress.
        bw.ReportProgress(1);
        string password = (string)e.Argument;

        if (this.launchType == CallDefinitions.FrameCommand.Preset)
        {   // プリセット

            // 本体情報
            DEVICE_INFO_T devInfo = new DEVICE_INFO_T();
            // 端末固有情報
            IDENTITY_INFO_T id = new IDENTITY_INFO_T();
            // 本体情報＆端末固有情報取得要求
            if (this.programmer.ReadDeviceInfo(this, bw, password, out devInfo, out id) == false)
            {
                return;
            }
            // ファイルに保存する情報
            // 本体型番取得
            string model_num = this.helper.DecodeAsciiName(devInfo.ucDeviceInfo);
            // 型番より対象プリセットファイル名を取得
            if (this.helper.FindModel(model_num) == null)
            {
                // The model name decoded from ucDeviceInfo must be known to the helper; otherwise
                // no config is created.
                BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473362)]);
                return;
            }
            else
            {
                // 当該ファイルに保存する管理情報に初期値を設定する
                // 基本通話設定情報初期化
                this.radioConfig = new RadioConfig();

                // 書込み情報用の管理情報を生成
                this.radioConfig.SetDeviceInfo(devInfo);
                // The new config holds device and identity info before ReadBlocks fills the rest.
                // On success the preset SMS list is padded to 10 entries with ucId 0xFF: 7 read
                // entries get 3 added, 12 get none.
                this.radioConfig.SetIdentityInfo(id);
                // デバイスデータ書込み処理
                if (this.programmer.ReadBlocks(
                    this,
                    bw,
                    this.radioConfig,
                    password) == true)
                {
                    // 10件分のプリセットSMSを初期化する
                    for (int i = this.radioConfig.GetPresetSms().Count; i < 10; i++)
                    {
                        // プリセットSMSの管理情報リスト＝空の場合
                        // プリセットSMSの設定情報を生成
                        PRESET_SMS_T sms = new PRESET_SMS_T();
                        sms.ucId = 0xFF;
                        this.radioConfig.GetPresetSms().Add(sms);
                    }

                    // パスワードを保存する
                    this.radioConfig.SetPassword(password);

                    // データ保存トリガとして使う
                    RadioDataHelper.ActiveConfig = this.radioConfig;

                    // 終了する
                    e.Result = true;
                }
                else
                {
                    // データ保存トリガとして使う
                    RadioDataHelper.ActiveConfig = null;
                }
            }
        }
        else if (this.launchType == CallDefinitions.FrameCommand.Detail)
        {   // デバイスデータコピー（旧来型）
            // Detail with a RadioConfig writes that config; without one it writes deviceData,
            // which the IncrementBox edits.
            if (this.radioConfig != null)
            {
                // A config with no areas or no channel parameters is refused before anything is
                // sent.
                if (this.radioConfig.GetAreas().Count == 0
                    || this.radioConfig.GetChannelParameters().Count == 0)
                {
                    BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473373)]);
                    return;
                }
                // 書込み用のパスワードを設定
                this.programmer.SetAesKey(password);

                // 書込み情報用の管理情報を生成
                DMR_BASE_SET_T dmr = this.radioConfig.GetDmrBaseSettings();
                // デバイスIDを書込み対象のものにする
                dmr.ulDeviceId = (uint)this.targetDeviceId;
                // targetDeviceId replaces the ID only for the ProgramDevice call, stored through
                // the setter so the config carries it.
                this.radioConfig.SetDmrBaseSettings(dmr);
                // Result takes ProgramDevice's bool; RunWorkerCompleted advances the ID only when
                // it is true.
                e.Result = this.programmer.ProgramDevice(this, bw, this.radioConfig, password);
                // デバイスIDを読込んだ際のものに戻しておく
                dmr.ulDeviceId = (uint)this.initialDeviceId;
                // The ID read at load is put back whether ProgramDevice returned true or false, so
                // the config keeps its original ID and each write uses targetDeviceId alone.
                this.radioConfig.SetDmrBaseSettings(dmr);
            }
            else
            {
                // Func_Commクラスに通信方式を設定
                if (this.programmer.IsUsbEnabled() == false)
                {
                    this.funcComm.UdpChannel = this.programmer.UdpChannel;
                }
                else
                {
                    this.funcComm.SetUsbDevice(this.proUsb);
                }

                // deviceData must already have channel parameters; otherwise the same error as on
                // the RadioConfig path is shown.
                if (this.deviceData.GetChannelParameters().Count == 0)
                {
                    // まだ未初始化
                    BFDX_Common.BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473373)]);
                    return;
                }
                // 書込み用のパスワードを設定
                this.funcComm.SetAesKey(password);
                // 書込み＆読出し開始
                e.Result = this.funcComm.ProgramDevice(this, bw, this.deviceData, password);
            }
        }
    }

    /// <summary>
    /// BackGroundWorkerキャンセルボタンアクション処理の進捗
    /// </summary>
    private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // Values above Maximum, left at the default 100 by the designer, are clamped: 120 shows as
        // 100.
        if (e.ProgressPercentage <= this.progressBar.Maximum)
        {
            this.progressBar.Value = e.ProgressPercentage;
        }
        else
        {
            this.progressBar.Value = this.progressBar.Maximum;
        }
    }

    /// <summary>
    /// BackGroundWorkerキャンセルボタンアクション処理の完了
    /// </summary>
    private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Runs on the UI thread whatever the outcome, so the controls disabled in
        // ExecuteButton_Click are restored here.
        this.passwordBox.Enabled = true;
        this.cancelButton.Enabled = true;
        this.executeButton.Enabled = true;

        this.Cursor = Cursors.Default;
        // プログレス値初期化
        this.progressBar.Value = 0;

        // An exception from DoWork arrives as e.Error; reading e.Result then would rethrow, so
        // Result is read only in the else branches.
        if (e.Error != null)
        {
            BFDX_Common.BFDX_MessageBox.ErrorMessage(this, e.Error.Message);
        }
        else if (this.launchType == CallDefinitions.FrameCommand.Preset)
        {
            if ((bool)e.Result)
            {
                // Setting DialogResult closes a form shown with ShowDialog; the caller gets the
                // read config through ActiveConfig.
                this.DialogResult = DialogResult.OK;
            }
        }
        else if (this.launchType == CallDefinitions.FrameCommand.Detail)
        {
            // After a failed Detail write the ID is left unchanged, so the same ID can be tried
            // again.
            if ((bool)e.Result)
            {
                if (this.radioConfig != null)
                {
                    this.AutoIncrementDeviceId();
                }
                else
                {
                    if (this.deviceData != null)
                    {
                        // On the device-data path the IncrementBox advances its own ID.
                        this.incrementBox.DeviceIDIncrement();
                    }
                }
            }
        }

        // Focus returns to Execute, which is also the AcceptButton, so the next write can follow
        // at once.
        this.executeButton.Focus();
    }

    /// <summary>
    /// DeviceWriteForm_FormClosing
    /// </summary>
    private void DeviceWriteForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is refused while a transfer runs, so the USB object or UDP socket is not
        // released under the worker.
        if (this.backgroundWorker != null && this.backgroundWorker.IsBusy)
        {
            e.Cancel = true;
            return;
        }
        // Cleanup follows the transport chosen at construction; the handler is detached before
        // Dispose.
        if (this.programmer.IsUsbEnabled() == true
            && this.proUsb != null)
        {// 処理後結果が通信処理を行ったものの場合
            // USBクラスの後始末
            this.proUsb.DeviceChange -= new EventHandler(this.ProUsb_DeviceChange);
            this.proUsb.Dispose();
        }
        else
        {
            // UDPソケットを閉じる
            if (this.programmer.UdpChannel != null)
            {
                this.programmer.UdpChannel.UdpClose();
            }
        }

        // Saved on every close and read back by Load in the next Detail session.
        Settings.Default.IDIncrement = this.incrementCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// キャンセルボタン押下
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        // FormClosing can still refuse the close while the worker is busy.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// chkDeviceIDIncrement_CheckStateChanged
    /// </summary>
    private void IncrementCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateIncrementControls();
    }

    /// <summary>
    /// chkDeviceIDIncrement_CheckStateChanged
    /// </summary>
    private void UpdateIncrementControls()
    {
        // The button and the ID label both follow the checkbox, though Load enables the button
        // again afterward.
        this.incrementButton.Enabled = this.incrementCheckBox.Checked;
        this.deviceIdLabel.Enabled = this.incrementCheckBox.Checked;
    }

    /// <summary>
    /// インクリメント
    /// </summary>
    private void IncrementButton_Click(object sender, EventArgs e)
    {
        // Resets the target to the ID read from the config, undoing automatic advances: with base
        // 100, after two writes the target goes from 102 back to 100.
        this.SetTargetDeviceId(this.baseDeviceId);
        this.executeButton.Focus();
    }

    /// <summary>
    /// インクリメント
    /// </summary>
    private void SetTargetDeviceId(int value)
    {
        // The label shows the prefix followed by the decimal ID.
        this.targetDeviceId = value;
        this.deviceIdLabel.Text = this.deviceIdPrefix + this.targetDeviceId.ToString();
    }

    /// <summary>
    /// 自動インクリメント
    /// </summary>
    private void AutoIncrementDeviceId()
    {
        // Advances only while the checkbox is checked; baseDeviceId never changes, so the
        // increment button can always return to it.
        if (this.incrementCheckBox.Checked)
        {
            int tmp = this.targetDeviceId + 1;
            // Wraps past 16776415: 16776415 plus 1 is 16776416, over the limit, so the next target
            // is 1.
            if (tmp > 16776415)
            {
                tmp = 1;
            }
            this.SetTargetDeviceId(tmp);
        }
    }

    /// <summary>
    /// Disposes the designer components, then the Form, which disposes its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a 7-column, 5-row table with 20-pixel outer columns and rows and two 50 percent
    /// columns that center the middle cells; the password box takes at most 8 numeric characters
    /// with shortcuts off, and AcceptButton and CancelButton map Enter and Escape to Execute and
    /// Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.passwordBox = new BFDX.Windows.Forms.PasswordBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.connectionLabel = new System.Windows.Forms.Label();
        this.deviceIdGroupBox = new System.Windows.Forms.GroupBox();
        this.incrementBox = new DM037_TM8250D.Controls.IncrementBox();
        this.incrementPanel = new System.Windows.Forms.TableLayoutPanel();
        this.incrementButton = new System.Windows.Forms.Button();
        this.deviceIdLabel = new System.Windows.Forms.Label();
        this.incrementCheckBox = new System.Windows.Forms.CheckBox();
        this.executeButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.tableLayoutMain.SuspendLayout();
        this.deviceIdGroupBox.SuspendLayout();
        this.incrementPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutMain
        // 
        this.tableLayoutMain.AutoSize = true;
        this.tableLayoutMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tableLayoutMain.ColumnCount = 7;
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutMain.Controls.Add(this.progressBar, 0, 3);
        this.tableLayoutMain.Controls.Add(this.passwordBox, 4, 1);
        this.tableLayoutMain.Controls.Add(this.passwordLabel, 3, 1);
        this.tableLayoutMain.Controls.Add(this.connectionLabel, 1, 1);
        this.tableLayoutMain.Controls.Add(this.executeButton, 3, 2);
        this.tableLayoutMain.Controls.Add(this.cancelButton, 4, 2);
        this.tableLayoutMain.Controls.Add(this.deviceIdGroupBox, 2, 2);
        this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutMain.Name = StringResolver.ResolveString(1506437536);
        this.tableLayoutMain.RowCount = 5;
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutMain.Size = new System.Drawing.Size(805, 305);
        this.tableLayoutMain.TabIndex = 1;
        // 
        // progressBar
        // 
        this.tableLayoutMain.SetColumnSpan(this.progressBar, 7);
        this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.progressBar.Location = new System.Drawing.Point(3, 266);
        this.progressBar.Name = StringResolver.ResolveString(1506474357);
        this.progressBar.Size = new System.Drawing.Size(799, 23);
        this.progressBar.TabIndex = 1;
        // 
        // passwordBox
        // 
        this.passwordBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.passwordBox.Location = new System.Drawing.Point(526, 23);
        this.passwordBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.passwordBox.MaxLength = 8;
        this.passwordBox.Name = StringResolver.ResolveString(1506428579);
        this.passwordBox.PasswordFixedLength = false;
        this.passwordBox.PasswordType = BFDX.Windows.Forms.PasswordTypes.Numeric;
        this.passwordBox.ShortcutsEnabled = false;
        this.passwordBox.Size = new System.Drawing.Size(100, 21);
        this.passwordBox.TabIndex = 0;
        this.passwordBox.UseSystemPasswordChar = true;
        // 
        // passwordLabel
        // 
        this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Location = new System.Drawing.Point(459, 27);
        this.passwordLabel.Name = StringResolver.ResolveString(1506474312);
        this.passwordLabel.Size = new System.Drawing.Size(59, 12);
        this.passwordLabel.TabIndex = 0;
        this.passwordLabel.Text = StringResolver.ResolveString(1506474326);
        // 
        // connectionLabel
        // 
        this.connectionLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.connectionLabel.AutoSize = true;
        this.connectionLabel.BackColor = System.Drawing.SystemColors.Control;
        this.tableLayoutMain.SetColumnSpan(this.connectionLabel, 2);
        this.connectionLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.connectionLabel.Location = new System.Drawing.Point(192, 23);
        this.connectionLabel.Name = StringResolver.ResolveString(1506434775);
        this.connectionLabel.Size = new System.Drawing.Size(76, 21);
        this.connectionLabel.TabIndex = 5;
        this.connectionLabel.Text = StringResolver.ResolveString(1506434123);
        // 
        // deviceIdGroupBox
        // 
        this.deviceIdGroupBox.AutoSize = true;
        this.deviceIdGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.deviceIdGroupBox.Controls.Add(this.incrementBox);
        this.deviceIdGroupBox.Controls.Add(this.incrementPanel);
        this.deviceIdGroupBox.Location = new System.Drawing.Point(178, 50);
        this.deviceIdGroupBox.Name = StringResolver.ResolveString(1506473448);
        this.deviceIdGroupBox.Size = new System.Drawing.Size(259, 210);
        this.deviceIdGroupBox.TabIndex = 23;
        this.deviceIdGroupBox.TabStop = false;
        this.deviceIdGroupBox.Text = StringResolver.ResolveString(1506473467);
        // 
        // incrementBox
        // 
        this.incrementBox.AutoSize = true;
        this.incrementBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.incrementBox.Location = new System.Drawing.Point(0, 20);
        this.incrementBox.Name = StringResolver.ResolveString(1506473422);
        this.incrementBox.Size = new System.Drawing.Size(253, 170);
        this.incrementBox.TabIndex = 24;
        this.incrementBox.Visible = false;
        // 
        // incrementPanel
        // 
        this.incrementPanel.AutoSize = true;
        this.incrementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.incrementPanel.ColumnCount = 3;
        this.incrementPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.incrementPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.incrementPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.incrementPanel.Controls.Add(this.incrementButton, 2, 0);
        this.incrementPanel.Controls.Add(this.deviceIdLabel, 1, 0);
        this.incrementPanel.Controls.Add(this.incrementCheckBox, 0, 0);
        this.incrementPanel.Location = new System.Drawing.Point(6, 20);
        this.incrementPanel.Name = StringResolver.ResolveString(1506473250);
        this.incrementPanel.RowCount = 1;
        this.incrementPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.incrementPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.incrementPanel.Size = new System.Drawing.Size(200, 28);
        this.incrementPanel.TabIndex = 0;
        // 
        // incrementButton
        // 
        this.incrementButton.AutoSize = true;
        this.incrementButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.incrementButton.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F);
        this.incrementButton.Location = new System.Drawing.Point(158, 3);
        this.incrementButton.Name = StringResolver.ResolveString(1506473274);
        this.incrementButton.Size = new System.Drawing.Size(39, 22);
        this.incrementButton.TabIndex = 20;
        this.incrementButton.Text = StringResolver.ResolveString(1506473234);
        this.incrementButton.UseVisualStyleBackColor = true;
        this.incrementButton.Click += new System.EventHandler(this.IncrementButton_Click);
        // 
        // deviceIdLabel
        // 
        this.deviceIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.deviceIdLabel.AutoSize = true;
        this.deviceIdLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F);
        this.deviceIdLabel.Location = new System.Drawing.Point(57, 8);
        this.deviceIdLabel.Name = StringResolver.ResolveString(1506473245);
        this.deviceIdLabel.Size = new System.Drawing.Size(95, 12);
        this.deviceIdLabel.TabIndex = 21;
        this.deviceIdLabel.Text = StringResolver.ResolveString(1506473332);
        // 
        // incrementCheckBox
        // 
        this.incrementCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.incrementCheckBox.AutoSize = true;
        this.incrementCheckBox.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 9F);
        this.incrementCheckBox.Location = new System.Drawing.Point(3, 6);
        this.incrementCheckBox.Name = StringResolver.ResolveString(1506473299);
        this.incrementCheckBox.Size = new System.Drawing.Size(48, 16);
        this.incrementCheckBox.TabIndex = 22;
        this.incrementCheckBox.Text = StringResolver.ResolveString(1506473127);
        this.incrementCheckBox.UseVisualStyleBackColor = true;
        this.incrementCheckBox.CheckedChanged += new System.EventHandler(this.IncrementCheckBox_CheckedChanged);
        // 
        // executeButton
        // 
        this.executeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.executeButton.Location = new System.Drawing.Point(443, 143);
        this.executeButton.Name = StringResolver.ResolveString(1506428593);
        this.executeButton.Size = new System.Drawing.Size(75, 23);
        this.executeButton.TabIndex = 1;
        this.executeButton.Text = StringResolver.ResolveString(1506428606);
        this.executeButton.UseVisualStyleBackColor = true;
        this.executeButton.Click += new System.EventHandler(this.ExecuteButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(551, 143);
        this.cancelButton.Name = StringResolver.ResolveString(1506424841);
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringResolver.ResolveString(1506441135);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // DeviceWriteForm
        // 
        this.AcceptButton = this.executeButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(805, 305);
        this.Controls.Add(this.tableLayoutMain);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(1506473138);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.ResolveString(1506473092);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceWriteForm_FormClosing);
        this.Load += new System.EventHandler(this.DeviceWriteForm_Load);
        this.tableLayoutMain.ResumeLayout(false);
        this.tableLayoutMain.PerformLayout();
        this.deviceIdGroupBox.ResumeLayout(false);
        this.deviceIdGroupBox.PerformLayout();
        this.incrementPanel.ResumeLayout(false);
        this.incrementPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
