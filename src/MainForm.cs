/*
 * Runs the main window of a device parameter tool. It connects over USB or UDP, depending on a
 * saved setting, and on each tab selection asks the device for one parameter kind, then builds up
 * to six LevelAdjustControl rows from the reply. On load, InitUsbDevice or InitUdpChannel runs
 * first, then ConnectDevice verifies, connects and fetches device info, selects the first tab and
 * loads it through OnTabSelectedIndexChanged, LoadParameterPage and AddLevelControl. The shared
 * programmer carries every send and receive and keeps the last reply in ReceivedData. In USB mode,
 * window messages are forwarded to usbDevice, whose DeviceChange event triggers a reconnect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BFDX.IO.USB;
using BFDX_Common;
using System.Drawing.Drawing2D;
using AppConfig.Model;
using DM037.Properties;

public sealed class MainForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Set true only after ConnectWithDialog succeeds, and cleared again when a later step fails;
	/// OnFormClosing sends a final query only while it is true.
	/// </summary>
	private bool isConnected;
	/// <summary>
	/// The page whose LevelAdjustControl rows are reset on the next tab switch; it is null until
	/// the first switch.
	/// </summary>
	private TabPage lastSelectedPage;
	private MessageFrameBuilder frameBuilder = new MessageFrameBuilder();
	/// <summary>
	/// Shared transport for every frame the form sends; it is also handed to each
	/// LevelAdjustControl, so the rows talk to the device through the same object.
	/// </summary>
	private DeviceProgrammer programmer = new DeviceProgrammer();
	/// <summary>
	/// Stays null in UDP mode, which also stops WndProc from forwarding messages.
	/// </summary>
	private ProUSB usbDevice;
	private IContainer components;
	private TabControl tcMain;
	private TabPage tpReceive;
	private TabPage tpProcess;
	private TabPage tpVoiceFile;
	private TabPage tpCalSample;
	private TabPage tpSmallVoiceFile;
	private TabPage tpMain;
	private TabPage tpMonitor;
	private TabPage tpOnlineData;
	private TabPage tpRealtimeData;
	private TabPage tpWarningSet;
	private TabPage tpAlarmData;
	private TabPage tpLog;
	private TabPage tpDescription;
	private TabPage tpFile;
	private TabPage tpFileTransfer;
	private TabPage tpMessageParse;
	private TabPage tpHelp;
	private TabPage tpPlatform;
	private TabPage tpVerifyPlatform;
	private TableLayoutPanel tlpOpenClose;
	private Button btnOpen;
	private Label lbConnectState;
	private Button btnLanguage;
	private TabPage tpControlCommandsSmeter;
	private TabPage tpPowerCommands;
	private Button btnClose;
	/// <summary>
	/// Supplies the USB device description used each time a ProUSB is created.
	/// </summary>
	private RadioDataHelper radioHelper = new RadioDataHelper();
	public MainForm()
	{
		this.InitializeComponent();//初始化界面
		// The USB-or-UDP choice is stored in programmer and read back through IsUsbEnabled by
		// OnFormLoad and OnFormClosing.
		this.programmer.SetUsbEnabled(Settings.Default.IfUSB);
		this.programmer.InitAesIv();
		this.programmer.SetAesKey(string.Empty);
		this.btnClose.Visible = false;//暂时隐藏
		this.ApplyLanguageText();
		this.tcMain.DrawMode = TabDrawMode.OwnerDrawFixed;//让页签的高度可以调节
		// With owner drawing on, every tab header is painted only by OnTabDrawItem.
		this.tcMain.DrawItem += new DrawItemEventHandler(this.OnTabDrawItem);
	}
	private void OnTabDrawItem(object sender, DrawItemEventArgs e)
	{
		Font font;
		Brush pie, solidBrush;
		// The selected tab gets a bold font on a diagonal Highlight-to-Control gradient; the
		// others get a plain Control fill; both draw black text.
		if (e.Index == this.tcMain.SelectedIndex)
		{
			font = new Font(e.Font, FontStyle.Bold);
			pie = new LinearGradientBrush(e.Bounds, SystemColors.Highlight, SystemColors.Control, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
			solidBrush = Brushes.Black;
		}
		else
		{
			font = e.Font;
			pie = new SolidBrush(SystemColors.Control);
			solidBrush = new SolidBrush(Color.Black);
		}
		//设置标签的字体和背景色，
		string s = this.tcMain.TabPages[e.Index].Text;
		StringFormat format = new StringFormat();
		e.Graphics.FillRectangle(pie, e.Bounds);
		Rectangle rect = e.Bounds;
		// Moves the text 4 pixels down and shrinks the box by the same amount, so it sits lower
		// inside the 21-pixel-high tab set by ItemSize.
		rect = new Rectangle(rect.X, rect.Y + 4, rect.Width, rect.Height - 4); 
		e.Graphics.DrawString(s, font, solidBrush, rect, format);
	}
	/// <summary>
	/// 处理选项卡改变后的事件
	/// </summary>
	private void OnTabSelectedIndexChanged(object sender, EventArgs e)
	{
		//清除前面添加的命令集界面
		if (tcMain.SelectedIndex != -1 && lastSelectedPage != null)
		{
			// The reset is skipped on the first selection, when no earlier page has been recorded.
			ResetPageControls(lastSelectedPage);//清实例
			lastSelectedPage = tcMain.SelectedTab;
		}
		// The case labels are the lower-case Name values assigned in InitializeComponent. Each
		// case passes kind, row count, minimum, maximum and scale; a page whose name matches no
		// label keeps whatever controls it has.
		switch (tcMain.SelectedTab.Name)
		{
			case "tpmain":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.FrequencyParams, 1, 0, 255, 1);
					break;
				}
			case "tpdescription":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.RealtimeReceive, 6, 0, 255, 1);
					break;
				}
			case "tpfile":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.ReceiveControl, 6, 0, 255, 1);
					break;
				}
			case "tpfiletransfer":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.ReceiveMode, 6, 0, 255, 1);
					break;
				}
			case "tpmessageparse":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.AmplifierStatus, 6, 0, 255, 1);
					break;
				}
			case "tpplatform":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.PositionParams, 6, 0, 16383, 1);
					break;
				}
			case "tplog":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.PresetFrequency, 6, 0, 4095, 1);
					break;
				}
			case "tphelp":
				{
					// For example, the help page builds six rows ranging from 0 to 3100 with scale
					// 10, while the main page builds one row ranging from 0 to 255.
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.PresetEnvironment, 6, 0, 3100, 10);
					break;
				}
			case "tpmonitor":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.PresetAgc1, 6, 0, 3100, 10);
					break;
				}
			case "tpalarmdata":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.AgcTime, 6, 0, 255, 1);
					break;
				}
			case "tponlinedata":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.Agc2Threshold, 6, 0, 255, 1);
					break;
				}
			case "tprealtimedata":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.Agc1Threshold, 6, 0, 15, 1);
					break;
				}
			case "tpwarningset":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.IfSearchWindow, 6, 0, 15, 1);
					break;
				}
			case "tpprocess":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.OutputMode, 1, 0, 15, 1);
					break;
				}
			case "tpvoicefile":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.RouteSelect, 1, 0, 7, 1);
					break;
				}
			case "tpcalsample":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.NearFieldCorrection, 1, 0, 31, 1);
					break;
				}
			case "tpsmallvoicefile":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.PresetAgc, 1, 0, 15, 1);
					break;
				}
			case "tpreceive":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.FrequencyEnvironment, 6, 0, 3100, 10);
					break;
				}
			case "tpverifyplatform":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.FrequencyIntervalEnvironment, 6, 0, 1000, 10);
					break;
				}
			case "tpcontrolcommandssmeter":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.FrequencyIntervalEnvironmentFlag, 6, 1, 256, 1);
					break;
				}
			case "tppowercommands":
				{
					this.LoadParameterPage(this.tcMain.SelectedTab, CallDefinitions.ParameterKind.Version, 6, 1, 256, 1);
					break;
				}
		}
		lastSelectedPage = tcMain.SelectedTab;//记录上次打开的一个页面
	}
	/// <summary>
	/// Replaces the page content with rows built from the device's answer to a query for kind, and
	/// shows a timeout message when no usable answer arrives.
	/// </summary>
	private void LoadParameterPage(TabPage page, CallDefinitions.ParameterKind kind, int count, int minimum, int maximum, int scale)
	{
		page.Controls.Clear();
		if (page.Controls.Count == 0)
		{
			// The query is kind encoded together with the value 0.
			byte[] frame = this.frameBuilder.EncodeNamedInt(kind, 0); //设置命令集
			// Cleared before sending so that a reply left over from an earlier request cannot be
			// read as this one; if it is still null afterwards, nothing arrived.
			this.programmer.ReceivedData = null;
			this.programmer.SendFrame(frame);
			this.programmer.ReceiveFrame();
			// A missing reply and a reply whose first byte is 21 both lead to the timeout message;
			// a reply that decodes to blank text leaves the page empty without any message.
			if (this.programmer.ReceivedData != null && this.programmer.ReceivedData[0] != 21)
			{
				this.programmer.PumpMessages(50);
				string text = Encoding.UTF8.GetString(this.programmer.ReceivedData);
				if (text.Trim() != string.Empty)
				{
					// The loop indexes tones directly, so the reply must yield at least count
					// pairs.
					IList<ChannelTone> tones = RadioProtocol.ParseTonePairs(text);
					double value=0;
					for (int index = 0; index < count; index++)
					{
						// A level of exactly 255.0 is shown as
						// RadioDataHelper.SupportedRange.Maximum, and any other level is used as
						// sent.
						if (tones[index].GetLevel() == 255.0)
						{
							value = RadioDataHelper.SupportedRange.Maximum;
						}
						else
						{
							value = tones[index].GetLevel();
						}
						// The maximum is passed before the minimum to match the parameter order of
						// AddLevelControl.
						this.AddLevelControl(page, value, maximum, minimum, (int)tones[index].GetCode(), scale, kind, index);
					}
				}
			}
			else
			{
				BFDX_MessageBox.ErrorMessage(this, RadioDataHelper.ButtonLabels["Comm_TimeOut"]);
			}
		}
		// A collection is forced after every load, whether it succeeded or failed.
		GC.Collect();
	}
	/// <summary>
	/// 生成命令集界面
	/// </summary>
	private void AddLevelControl(TabPage page, double value, int maximum, int minimum, int toneCode, int scale, CallDefinitions.ParameterKind kind, int index)
	{
		int top = 0;//设置垂直间隔为0
		// Each row gets the shared programmer, so its own controls can send frames for kind.
		LevelAdjustControl control = new LevelAdjustControl(value, maximum, minimum, toneCode, scale, kind, this.programmer);
		// A zero value leaves the row's default title unchanged.
		if (value != 0.0)
		{
			control.SetGroupTitle(value.ToString() + "mV");
		}
		page.Controls.Add(control);
		// The rows stack with a 1-pixel gap below a 10-pixel top margin, so top = index * (Height
		// + 1) + 10; for example, Height 60 and index 3 give 193. An index above 5 keeps top at 0
		// and overlaps the first row.
		switch (index)
		{
			case 0:
				{
					top = 10;
					break;
				}
			case 1:
				{
					top = control.Height + 11;
					break;
				}
			case 2:
				{
					top = 2 * control.Height + 12;
					break;
				}
			case 3:
				{
					top = 3 * control.Height + 13;
					break;
				}
			case 4:
				{
					top = 4 * control.Height + 14;
					break;
				}
			case 5:
				{
					top = 5 * control.Height + 15;
					break;
				}
		}
		control.Top = top;
		control.Left = 0;
	}
	/// <summary>
	/// Relies on every control on the page being a LevelAdjustControl, as AddLevelControl adds
	/// them, because the cast result is used directly.
	/// </summary>
	private void ResetPageControls(TabPage page)
	{
		LevelAdjustControl control = null;
		for (int index = 0; index < page.Controls.Count; index++)
		{
			control = page.Controls[index] as LevelAdjustControl;
			control.ResetButton();
		}
	}
	private void OnFormLoad(object sender, EventArgs e)
	{
		// A USB device that fails validation at load leaves the tabs disabled and the Open button
		// enabled for a later retry.
		if (this.programmer.IsUsbEnabled())
		{
			this.InitUsbDevice();
			if (ProUSB.Validation(this.usbDevice))
			{
				this.ConnectDevice();
			}
			else
			{
				this.isConnected = false;
				this.btnOpen.Enabled = true;
				this.tcMain.Enabled = false;
			}
		}
		else
		{
			this.programmer.InitUdpChannel();
			this.ConnectDevice();

			// In UDP mode the label is set to this text and colour after ConnectDevice, whatever
			// its outcome.
			this.lbConnectState.Text = RadioDataHelper.ButtonLabels["Connect_To_USB"];
			this.lbConnectState.BackColor = Color.LimeGreen;
		}
	}
	/// <summary>
	/// Replaces the designer's default texts with entries from ButtonLabels. The keys don't follow
	/// the field names: tpMain uses "TabPage_Commands" and tpReceive uses "TabPage_Main".
	/// </summary>
	private void ApplyLanguageText()
	{
		this.tpMain.Text = RadioDataHelper.ButtonLabels["TabPage_Commands"];
		this.tpDescription.Text = RadioDataHelper.ButtonLabels["TabPage_Description"];
		this.tpFile.Text = RadioDataHelper.ButtonLabels["TabPage_File"];
		this.tpFileTransfer.Text = RadioDataHelper.ButtonLabels["TabPage_FileTransfer"];
		this.tpMessageParse.Text = RadioDataHelper.ButtonLabels["TabPage_MessageParse"];
		this.tpPlatform.Text = RadioDataHelper.ButtonLabels["TabPage_Platform"];
		this.tpLog.Text = RadioDataHelper.ButtonLabels["TabPage_Log"];
		this.tpHelp.Text = RadioDataHelper.ButtonLabels["TabPage_Help"];
		this.tpMonitor.Text = RadioDataHelper.ButtonLabels["TabPage_Monitor"];
		this.tpAlarmData.Text = RadioDataHelper.ButtonLabels["TabPage_AlarmData"];
		this.tpOnlineData.Text = RadioDataHelper.ButtonLabels["TabPage_OnLineData"];
		this.tpRealtimeData.Text = RadioDataHelper.ButtonLabels["TabPage_RealTimeData"];
		this.tpWarningSet.Text = RadioDataHelper.ButtonLabels["TabPage_UserWarningSet"];
		this.tpProcess.Text = RadioDataHelper.ButtonLabels["TabPage_Process"];
		this.tpVoiceFile.Text = RadioDataHelper.ButtonLabels["TabPage_BigVoiceFile"];
		this.tpCalSample.Text = RadioDataHelper.ButtonLabels["TabPage_CalSample"];
		this.tpSmallVoiceFile.Text = RadioDataHelper.ButtonLabels["TabPage_SmallVoiceFile"];
		this.tpReceive.Text = RadioDataHelper.ButtonLabels["TabPage_Main"];
		this.tpVerifyPlatform.Text = RadioDataHelper.ButtonLabels["TabPage_VerifyPlatform"];
		this.tpControlCommandsSmeter.Text = RadioDataHelper.ButtonLabels["TabPage_ControlCommandsSmeter"];
		this.tpPowerCommands.Text = RadioDataHelper.ButtonLabels["TabPage_PowerCommands"];
		this.btnOpen.Text = RadioDataHelper.ButtonLabels["Open"];
		this.btnClose.Text = RadioDataHelper.ButtonLabels["Close"];
		this.Text = RadioDataHelper.ButtonLabels["Program_Title_SM"];
		this.btnLanguage.Text = RadioDataHelper.ButtonLabels["SwitchLanguage"];
	}
	private void InitUsbDevice()
	{
		// The device is created with a 3000 timeout, compared with the 1000 used when the Open
		// button retries.
		this.usbDevice = new ProUSB(this.Handle, this.radioHelper.CreateUsbDeviceInfo(), 3000, 0, false);
		this.UpdateConnectionState();
		if (this.usbDevice != null)
		{
			// Removing the handler before adding it keeps exactly one subscription even if this
			// runs again on the same device.
			this.usbDevice.DeviceChange -= new EventHandler(this.OnUsbDeviceChange);
			this.usbDevice.DeviceChange += new EventHandler(this.OnUsbDeviceChange);
			this.programmer.SetUsbDevice(this.usbDevice);
		}
	}
	/// <summary>
	/// Runs three steps in order (verify, connect, fetch device info); a failure at any step leaves
	/// the same disconnected state with Open enabled, Close disabled and the tabs disabled.
	/// </summary>
	private void ConnectDevice()
	{
		if (this.programmer.VerifyDevice(this))
		{
			if (this.programmer.ConnectWithDialog(this, this))
			{
				this.isConnected = true;
				DEVICE_INFO_T deviceInfo;
				if (this.programmer.FetchDeviceInfo(this, out deviceInfo))
				{
					this.btnOpen.Enabled = false;
					this.btnClose.Enabled = true;
					this.tcMain.Enabled = true;
					this.tcMain.SelectedIndex = 0;
					// The handler is called directly so the first page loads even when setting
					// SelectedIndex raised no change event.
					this.OnTabSelectedIndexChanged(this.tcMain, null);
				}
				else
				{
					this.isConnected = false;
					this.btnOpen.Enabled = true;
					this.btnClose.Enabled = false;
					this.tcMain.Enabled = false;
				}
			}
			else
			{
				this.isConnected = false;
				this.btnOpen.Enabled = true;
				this.btnClose.Enabled = false;
				this.tcMain.Enabled = false;
			}
		}
		else
		{
			this.isConnected = false;
			this.btnOpen.Enabled = true;
			this.btnClose.Enabled = false;
			this.tcMain.Enabled = false;
		}
	}


	/// <summary>
	/// Every window message goes to usbDevice first, because the window handle passed to ProUSB is
	/// how it learns of plug and unplug events and raises DeviceChange.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		if (this.usbDevice != null)
		{
			this.usbDevice.UsbWndProc(ref m);
		}
		base.WndProc(ref m);
	}
	private void OnUsbDeviceChange(object sender, EventArgs e)
	{
		this.UpdateConnectionState();
		// A device that still validates is reconnected from scratch, which also reloads the first
		// tab.
		if (ProUSB.Validation(this.usbDevice))
		{
			this.ConnectDevice();
		}
		else
		{
			this.btnOpen.Enabled = true;
			this.btnClose.Enabled = false;
			this.tcMain.Enabled = false;
		}
	}
	/// <summary>
	/// 设备插拔，更改界面
	/// </summary>
	private void UpdateConnectionState()
	{
		if (ProUSB.Validation(this.usbDevice))
		{
			this.lbConnectState.Text = RadioDataHelper.ButtonLabels["Connect_To_USB"];
			this.lbConnectState.BackColor = Color.LimeGreen;
		}
		else
		{
			this.lbConnectState.Text = RadioDataHelper.ButtonLabels["Connect_To_Serial"];
			this.lbConnectState.BackColor = this.BackColor;
		}
	}
	/// <summary>
	/// While connected, an info query is sent and its reply read before the transport is released;
	/// then either the USB device is unhooked and disposed, or the UDP channel is closed if one
	/// exists.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (this.isConnected)
		{
			this.programmer.SendFrame(this.frameBuilder.EncodeInfoQuery());
			this.programmer.ReceiveFrame();
		}
		if (this.programmer.IsUsbEnabled())
		{
			if (this.usbDevice != null)
			{
				this.usbDevice.DeviceChange -= new EventHandler(this.OnUsbDeviceChange);
				this.usbDevice.Dispose();
			}
		}
		else if (this.programmer.UdpChannel != null)
		{
			this.programmer.UdpChannel.UdpClose();
		}
	}
	private void OnOpenClick(object sender, EventArgs e)
	{
		this.OpenDevice();
	}
	private void OpenDevice()
	{
		// TryOpenUsb runs only when the current device fails validation, and it writes directly
		// into the usbDevice field, leaving it null when opening fails.
		if (ProUSB.Validation(this.usbDevice) || this.TryOpenUsb(this.Handle, 1000, out this.usbDevice))
		{
			this.usbDevice.DeviceChange -= new EventHandler(this.OnUsbDeviceChange);
			this.usbDevice.DeviceChange += new EventHandler(this.OnUsbDeviceChange);
			this.programmer.SetUsbDevice(this.usbDevice);
			this.ConnectDevice();
		}
		else
		{
			this.btnOpen.Enabled = true;
			this.tcMain.Enabled = false;
			this.isConnected = false;
			MessageBox.Show(this, RadioDataHelper.ButtonLabels["Para_Connected_Fail"]);
		}
		// The label is refreshed on both paths, so it matches whatever usbDevice now holds.
		this.UpdateConnectionState();
	}
	/// <summary>
	/// 打开设备
	/// </summary>
	private bool TryOpenUsb(IntPtr handle, int timeout, out ProUSB device)
	{
		// A new ProUSB is created on every call, and it is kept only when Validation accepts it.
		device = new ProUSB(handle, this.radioHelper.CreateUsbDeviceInfo(), timeout, 0, false);
		if (ProUSB.Validation(device))
		{
			return true;
		}
		device = null;
		return false;
	}
	private void OnLanguageButtonClick(object sender, EventArgs e)
	{
		// Only closes the form, which runs OnFormClosing first.
		base.Close();
	}
	/// <summary>
	/// The button is hidden in the constructor. When the device answers a ping, the current tab is
	/// reloaded before the connected message is shown.
	/// </summary>
	private void OnCloseButtonClick(object sender, EventArgs e)
	{
		if (this.programmer.PingDevice())
		{
			this.OnTabSelectedIndexChanged(this.tcMain, null);
			BFDX_MessageBox.DefaultMessage(this, RadioDataHelper.ButtonLabels["Para_Connected_To_Device"]);
		}
		else
		{
			BFDX_MessageBox.DefaultMessage(this, RadioDataHelper.ButtonLabels["Para_Disonnected_To_Device"]);
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// The page Name values set here must match the case labels in OnTabSelectedIndexChanged, and
	/// the Text values are overwritten by ApplyLanguageText. The tab change, load and closing
	/// handlers are all attached here.
	/// </summary>
	private void InitializeComponent()
	{
		this.tcMain = new TabControl();
		this.tpMain = new TabPage();
		this.tpDescription = new TabPage();
		this.tpFile = new TabPage();
		this.tpFileTransfer = new TabPage();
		this.tpMessageParse = new TabPage();
		this.tpPlatform = new TabPage();
		this.tpLog = new TabPage();
		this.tpHelp = new TabPage();
		this.tpMonitor = new TabPage();
		this.tpAlarmData = new TabPage();
		this.tpOnlineData = new TabPage();
		this.tpRealtimeData = new TabPage();
		this.tpWarningSet = new TabPage();
		this.tpProcess = new TabPage();
		this.tpVoiceFile = new TabPage();
		this.tpCalSample = new TabPage();
		this.tpSmallVoiceFile = new TabPage();
		this.tpReceive = new TabPage();
		this.tpVerifyPlatform = new TabPage();
		this.tpControlCommandsSmeter = new TabPage();
		this.tpPowerCommands = new TabPage();
		this.tlpOpenClose = new TableLayoutPanel();
		this.lbConnectState = new Label();
		this.btnLanguage = new Button();
		this.btnOpen = new Button();
		this.btnClose = new Button();
		this.tcMain.SuspendLayout();
		this.tlpOpenClose.SuspendLayout();
		base.SuspendLayout();
		this.tcMain.Appearance = TabAppearance.FlatButtons;
		this.tcMain.Controls.Add(this.tpMain);
		this.tcMain.Controls.Add(this.tpDescription);
		this.tcMain.Controls.Add(this.tpFile);
		this.tcMain.Controls.Add(this.tpFileTransfer);
		this.tcMain.Controls.Add(this.tpMessageParse);
		this.tcMain.Controls.Add(this.tpPlatform);
		this.tcMain.Controls.Add(this.tpLog);
		this.tcMain.Controls.Add(this.tpHelp);
		this.tcMain.Controls.Add(this.tpMonitor);
		this.tcMain.Controls.Add(this.tpAlarmData);
		this.tcMain.Controls.Add(this.tpOnlineData);
		this.tcMain.Controls.Add(this.tpRealtimeData);
		this.tcMain.Controls.Add(this.tpWarningSet);
		this.tcMain.Controls.Add(this.tpProcess);
		this.tcMain.Controls.Add(this.tpVoiceFile);
		this.tcMain.Controls.Add(this.tpCalSample);
		this.tcMain.Controls.Add(this.tpSmallVoiceFile);
		this.tcMain.Controls.Add(this.tpReceive);
		this.tcMain.Controls.Add(this.tpVerifyPlatform);
		this.tcMain.Controls.Add(this.tpControlCommandsSmeter);
		this.tcMain.Controls.Add(this.tpPowerCommands);
		this.tcMain.ItemSize = new Size(100, 21);
		this.tcMain.Location = new Point(0, 0);
		this.tcMain.Multiline = true;
		this.tcMain.Name = "tcMain";
		this.tcMain.RightToLeft = RightToLeft.No;
		this.tcMain.SelectedIndex = 0;
		this.tcMain.Size = new Size(856, 576);
		this.tcMain.TabIndex = 1;
		this.tcMain.SelectedIndexChanged += new EventHandler(this.OnTabSelectedIndexChanged);
		this.tpMain.Location = new Point(4, 73);
		this.tpMain.Name = "tpmain";
		this.tpMain.Size = new Size(848, 499);
		this.tpMain.TabIndex = 6;
		this.tpMain.Text = "设备功能菜单";
		this.tpMain.UseVisualStyleBackColor = true;
		this.tpDescription.Location = new Point(4, 73);
		this.tpDescription.Name = "tpdescription";
		this.tpDescription.Size = new Size(848, 499);
		this.tpDescription.TabIndex = 13;
		this.tpDescription.Text = "工具功能描述";
		this.tpDescription.UseVisualStyleBackColor = true;
		this.tpFile.Location = new Point(4, 73);
		this.tpFile.Name = "tpfile";
		this.tpFile.Size = new Size(848, 499);
		this.tpFile.TabIndex = 14;
		this.tpFile.Text = "文件管理";
		this.tpFile.UseVisualStyleBackColor = true;
		this.tpFileTransfer.Location = new Point(4, 73);
		this.tpFileTransfer.Name = "tpfiletransfer";
		this.tpFileTransfer.Size = new Size(848, 499);
		this.tpFileTransfer.TabIndex = 15;
		this.tpFileTransfer.Text = "文件传输";
		this.tpFileTransfer.UseVisualStyleBackColor = true;
		this.tpMessageParse.Location = new Point(4, 73);
		this.tpMessageParse.Name = "tpmessageparse";
		this.tpMessageParse.Size = new Size(848, 499);
		this.tpMessageParse.TabIndex = 16;
		this.tpMessageParse.Text = "报文解析";
		this.tpMessageParse.UseVisualStyleBackColor = true;
		this.tpPlatform.Location = new Point(4, 73);
		this.tpPlatform.Name = "tpplatform";
		this.tpPlatform.Size = new Size(848, 499);
		this.tpPlatform.TabIndex = 18;
		this.tpPlatform.Text = "平台设置";
		this.tpPlatform.UseVisualStyleBackColor = true;
		this.tpLog.Location = new Point(4, 73);
		this.tpLog.Name = "tplog";
		this.tpLog.Size = new Size(848, 499);
		this.tpLog.TabIndex = 12;
		this.tpLog.Text = "运行日志";
		this.tpLog.UseVisualStyleBackColor = true;
		this.tpHelp.Location = new Point(4, 73);
		this.tpHelp.Name = "tphelp";
		this.tpHelp.Size = new Size(848, 499);
		this.tpHelp.TabIndex = 17;
		this.tpHelp.Text = "帮助信息";
		this.tpHelp.UseVisualStyleBackColor = true;
		this.tpMonitor.Location = new Point(4, 73);
		this.tpMonitor.Name = "tpmonitor";
		this.tpMonitor.Size = new Size(848, 499);
		this.tpMonitor.TabIndex = 7;
		this.tpMonitor.Text = "数据监控";
		this.tpMonitor.UseVisualStyleBackColor = true;
		this.tpAlarmData.Location = new Point(4, 73);
		this.tpAlarmData.Name = "tpalarmdata";
		this.tpAlarmData.Size = new Size(848, 499);
		this.tpAlarmData.TabIndex = 11;
		this.tpAlarmData.Text = "设备稳定性状态";
		this.tpAlarmData.UseVisualStyleBackColor = true;
		this.tpOnlineData.Location = new Point(4, 73);
		this.tpOnlineData.Name = "tponlinedata";
		this.tpOnlineData.Size = new Size(848, 499);
		this.tpOnlineData.TabIndex = 8;
		this.tpOnlineData.Text = "在网数据";
		this.tpOnlineData.UseVisualStyleBackColor = true;
		this.tpRealtimeData.Location = new Point(4, 73);
		this.tpRealtimeData.Name = "tprealtimedata";
		this.tpRealtimeData.Size = new Size(848, 499);
		this.tpRealtimeData.TabIndex = 9;
		this.tpRealtimeData.Text = "实时数据";
		this.tpRealtimeData.UseVisualStyleBackColor = true;
		this.tpWarningSet.Location = new Point(4, 73);
		this.tpWarningSet.Name = "tpwarningset";
		this.tpWarningSet.Size = new Size(848, 499);
		this.tpWarningSet.TabIndex = 10;
		this.tpWarningSet.Text = "用户告警设置";
		this.tpWarningSet.UseVisualStyleBackColor = true;
		this.tpProcess.Location = new Point(4, 73);
		this.tpProcess.Name = "tpprocess";
		this.tpProcess.Size = new Size(848, 499);
		this.tpProcess.TabIndex = 2;
		this.tpProcess.Text = "业务过程";
		this.tpProcess.UseVisualStyleBackColor = true;
		this.tpVoiceFile.Location = new Point(4, 73);
		this.tpVoiceFile.Name = "tpvoicefile";
		this.tpVoiceFile.Size = new Size(848, 499);
		this.tpVoiceFile.TabIndex = 3;
		this.tpVoiceFile.Text = "大语音文件";
		this.tpVoiceFile.UseVisualStyleBackColor = true;
		this.tpCalSample.Location = new Point(4, 73);
		this.tpCalSample.Name = "tpcalsample";
		this.tpCalSample.Size = new Size(848, 499);
		this.tpCalSample.TabIndex = 4;
		this.tpCalSample.Text = "校准采样";
		this.tpCalSample.UseVisualStyleBackColor = true;
		this.tpSmallVoiceFile.Location = new Point(4, 73);
		this.tpSmallVoiceFile.Name = "tpsmallvoicefile";
		this.tpSmallVoiceFile.Size = new Size(848, 499);
		this.tpSmallVoiceFile.TabIndex = 5;
		this.tpSmallVoiceFile.Text = "小语音文件";
		this.tpSmallVoiceFile.UseVisualStyleBackColor = true;
		this.tpReceive.Location = new Point(4, 73);
		this.tpReceive.Name = "tpreceive";
		this.tpReceive.Padding = new Padding(3);
		this.tpReceive.Size = new Size(848, 499);
		this.tpReceive.TabIndex = 1;
		this.tpReceive.Text = "参数控制";
		this.tpReceive.UseVisualStyleBackColor = true;
		this.tpVerifyPlatform.Location = new Point(4, 73);
		this.tpVerifyPlatform.Name = "tpverifyplatform";
		this.tpVerifyPlatform.Size = new Size(848, 499);
		this.tpVerifyPlatform.TabIndex = 19;
		this.tpVerifyPlatform.Text = "验证平台";
		this.tpVerifyPlatform.UseVisualStyleBackColor = true;
		this.tpControlCommandsSmeter.Location = new Point(4, 73);
		this.tpControlCommandsSmeter.Name = "tpcontrolcommandssmeter";
		this.tpControlCommandsSmeter.Padding = new Padding(3);
		this.tpControlCommandsSmeter.Size = new Size(848, 499);
		this.tpControlCommandsSmeter.TabIndex = 20;
		this.tpControlCommandsSmeter.Text = "终端控制";
		this.tpControlCommandsSmeter.UseVisualStyleBackColor = true;
		this.tpPowerCommands.Location = new Point(4, 73);
		this.tpPowerCommands.Name = "tppowercommands";
		this.tpPowerCommands.Size = new Size(848, 499);
		this.tpPowerCommands.TabIndex = 21;
		this.tpPowerCommands.Text = "电源管理";
		this.tpPowerCommands.UseVisualStyleBackColor = true;
		this.tlpOpenClose.Anchor = AnchorStyles.Top;
		this.tlpOpenClose.AutoSize = true;
		this.tlpOpenClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.tlpOpenClose.ColumnCount = 15;
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle());
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle());
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle());
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle());
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle());
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle());
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.Controls.Add(this.lbConnectState, 3, 0);
		this.tlpOpenClose.Controls.Add(this.btnLanguage, 11, 1);
		this.tlpOpenClose.Controls.Add(this.btnOpen, 1, 1);
		this.tlpOpenClose.Controls.Add(this.btnClose, 7, 1);
		this.tlpOpenClose.Location = new Point(316, 582);
		this.tlpOpenClose.Name = "tlpOpenClose";
		this.tlpOpenClose.RowCount = 2;
		this.tlpOpenClose.RowStyles.Add(new RowStyle());
		this.tlpOpenClose.RowStyles.Add(new RowStyle());
		this.tlpOpenClose.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tlpOpenClose.Size = new Size(302, 48);
		this.tlpOpenClose.TabIndex = 4;
		this.lbConnectState.Anchor = AnchorStyles.Top;
		this.lbConnectState.AutoSize = true;
		this.tlpOpenClose.SetColumnSpan(this.lbConnectState, 8);
		this.lbConnectState.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
		this.lbConnectState.Location = new Point(108, 0);
		this.lbConnectState.Name = "lbConnectState";
		this.lbConnectState.Size = new Size(66, 19);
		this.lbConnectState.TabIndex = 11;
		this.lbConnectState.Text = "正在搜索";
		this.btnLanguage.Anchor = AnchorStyles.Bottom;
		this.tlpOpenClose.SetColumnSpan(this.btnLanguage, 4);
		this.btnLanguage.Location = new Point(226, 22);
		this.btnLanguage.Name = "btnLanguage";
		this.btnLanguage.Size = new Size(71, 23);
		this.btnLanguage.TabIndex = 1;
		this.btnLanguage.Text = "SwitchLanguage";
		this.btnLanguage.UseVisualStyleBackColor = true;
		this.btnLanguage.Click += new EventHandler(this.OnLanguageButtonClick);
		this.btnOpen.Anchor = AnchorStyles.Bottom;
		this.tlpOpenClose.SetColumnSpan(this.btnOpen, 4);
		this.btnOpen.Location = new Point(23, 22);
		this.btnOpen.Name = "btnOpen";
		this.btnOpen.Size = new Size(75, 23);
		this.btnOpen.TabIndex = 2;
		this.btnOpen.Text = "打开";
		this.btnOpen.UseVisualStyleBackColor = true;
		this.btnOpen.Click += new EventHandler(this.OnOpenClick);
		this.tlpOpenClose.SetColumnSpan(this.btnClose, 3);
		this.btnClose.Location = new Point(124, 22);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new Size(75, 23);
		this.btnClose.TabIndex = 12;
		this.btnClose.Text = "关闭";
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new EventHandler(this.OnCloseButtonClick);
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(856, 637);
		base.Controls.Add(this.tlpOpenClose);
		base.Controls.Add(this.tcMain);
		base.Name = "MainFrm";
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "9310 安检";
		base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
		base.Load += new EventHandler(this.OnFormLoad);
		this.tcMain.ResumeLayout(false);
		this.tlpOpenClose.ResumeLayout(false);
		this.tlpOpenClose.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
