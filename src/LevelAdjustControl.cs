/*
 * A WinForms user control that adjusts one device parameter with a track bar and a numeric box.
 * The two controls are kept in step through a ChannelValueHolder, and the chosen value is sent to
 * the device through a DeviceProgrammer. User edits in the focused control go to
 * valueHolder.SetValue. The holder's callbacks then update the other control while bActChange is
 * set, so those programmatic updates are not sent again. Every exchange with the device is
 * synchronous: clear ReceivedData, SendFrame, ReceiveFrame, then look for an error marker string
 * in the reply. The button switches between two states based on its current text. Starting one
 * control resets its sibling LevelAdjustControls on the same TabPage.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using BFDX.TcpUdpCommunication;
using BFDX.Windows.Forms;
using BFDX_Common;
using BFDX_SnNumber;

public sealed class LevelAdjustControl : UserControl {
   /// <summary>
   /// While this is true, setTextParam and the two ValueChanged handlers ignore changes. It is set
   /// only around the holder-driven updates to the track bar and numeric box.
   /// </summary>
   private bool bActChange = false;
   /// <summary>
   /// Slot 0 holds fV scaled by 1,000,000 as an int. Frames divide it back and round to 2 decimals,
   /// so fV 12.5 is stored as 12500000 and sent as 12.5.
   /// </summary>
   private ChannelValueHolder valueHolder;
   private DeviceProgrammer programmer;
   private Form fatherForm;
   private MessageFrameBuilder frameBuilder = new MessageFrameBuilder();
   private CallDefinitions.ParameterKind kind = CallDefinitions.ParameterKind.None;
   private IContainer components;
   private Panel gB_EastSide;
   private Button button1;
   private ExNumericUpDown numTxt;
   private TrackBar trackBarAndText;
   private GroupBox groupBoxCenter;

   /// <summary>
   /// This constructor only records the owner form used for error boxes. It leaves programmer and
   /// valueHolder unset.
   /// </summary>
   public LevelAdjustControl(Form father) {
      fatherForm = father;
      InitializeComponent();
   }
   public LevelAdjustControl(
     double fV,int max1,int min1,int value1,int largeChange1,
     CallDefinitions.ParameterKind kind1,DeviceProgrammer programmer1) {
      InitializeComponent();
      button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431268)];
      kind = kind1;
      programmer = programmer1;

      // Name is taken from fV before the switch below may zero it. resetOtherControls compares
      // Names to tell this control apart from its siblings.
      this.Name = fV.ToString();
      // The title shows fV with two decimals plus a resolved suffix, so 12.5 becomes "12.50…".
      groupBoxCenter.Text = fV.ToString("f2") + StringResolver.ResolveString(1506433807);

      // The integer and hex kinds zero fV, so their slot value is 0. The hex kinds also hide the
      // button. The calibration kinds keep fV and relabel the button.
      switch(kind1) {
         case CallDefinitions.ParameterKind.IntegerLevel:
            fV = 0;
            break;
         case CallDefinitions.ParameterKind.IntegerGain:
            fV = 0;
            break;
         case CallDefinitions.ParameterKind.HexLevel:
            button1.Visible = false;
            fV = 0;
            break;
         case CallDefinitions.ParameterKind.HexGain:
            button1.Visible = false;
            fV = 0;
            break;
         case CallDefinitions.ParameterKind.IntegerOffset:
            fV = 0;
            break;
         case CallDefinitions.ParameterKind.PowerCalibration:
         case CallDefinitions.ParameterKind.BalanceCalibration:
            button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431288)];
            break;
      }

      trackBarAndText.Maximum = max1;
      trackBarAndText.Minimum = min1;
      trackBarAndText.LargeChange = largeChange1;
      // SmallChange uses the same step as LargeChange.
      trackBarAndText.SmallChange = largeChange1;

      numTxt.Maximum = max1;
      numTxt.Minimum = min1;
      numTxt.Increment = largeChange1;

      // Clamps the initial value into [min1, max1], so min 0, max 64 and value 80 give 64.
      if(value1 > max1) value1 = max1;
      if(value1 < min1) value1 = min1;

      valueHolder = new ChannelValueHolder(min1,max1);
      // ValueChanged and ValueCommitted update the two controls. ValueChanging runs setTextParam,
      // which sends the value to the device.
      valueHolder.AddValueChanged(new ValueChangeHandler(trackBar_Change));
      valueHolder.AddValueCommitted(new ValueChangeHandler(numUpDown_Change));
      valueHolder.AddValueChanging(new ValueChangeHandler(setTextParam));
      // The stored value must be set before the first position, because the frames built later
      // read it from slot 0.
      valueHolder.GetSlots()[0].SetStoredValue((int)(fV * 1000000));
      valueHolder.SetValueSilently(value1,0);
   }

   private bool isActChange() {
      return bActChange;
   }
   private void setActChange(bool value) {
      bActChange = value;
   }
   /// <summary>
   /// Writes pos into each control that is not null. When hasTB is true, it skips the control that
   /// currently has focus so the user's edit is not overwritten. Exceptions, such as a value
   /// outside the control's range, are swallowed.
   /// </summary>
   private void setTrackAndText(TrackBar tb, NumericUpDown numUD, int pos,bool hasTB) {
      try {
         if(tb != null) {
            if(hasTB && this.ActiveControl != null && this.ActiveControl == tb) { }
            else tb.Value = pos;
         }
         if(numUD != null) {
            if(hasTB && this.ActiveControl != null && this.ActiveControl == numUD) { }
            else numUD.Value = pos;
         }
      }
      catch { }
   }
   /// <summary>
   /// 设置联动控件的值
   /// </summary>
   /// <param name="args">值变化参数</param>
   /// <returns></returns>
   private bool trackBar_Change(RequestArgs args) {
      // The flag stays set only for the duration of the update, so the resulting ValueChanged
      // events are ignored.
      setActChange(true);
      setTrackAndText(trackBarAndText,numTxt,args.GetPosition(),true);
      setActChange(false);
      return true;
   }
   private bool numUpDown_Change(RequestArgs args) {
      setActChange(true);
      // hasTB is false here, so both controls are overwritten even if one has focus.
      setTrackAndText(trackBarAndText,numTxt,args.GetPosition(),false);
      setActChange(false);
      return true;
   }
   private bool setTextParam(RequestArgs args) {
      if(isActChange()) return true;

      // A frame is sent only when a selection is set. Otherwise false is returned.
      if(args.GetSelection() != ChannelValueHolder.NoSelection()) {
         // The frame carries the kind, the stored value divided by 1,000,000 and rounded to 2
         // decimals, and the new position.
         byte[] frame = frameBuilder.EncodeNamedValueWithIndex(kind,Math.Round(valueHolder.GetSlots()[0].GetStoredValue() / 1000000.0,2),args.GetPosition());
         programmer.ReceivedData = null;
         programmer.SendFrame(frame);
         programmer.ReceiveFrame();
         // A missing reply, or a reply that contains the error marker, shows an error box and
         // returns false.
         if(programmer.ReceivedData == null || Encoding.UTF8.GetString(programmer.ReceivedData).IndexOf(StringResolver.ResolveString(1506431235)) >= 0) {
            BFDX_MessageBox.ErrorMessage(fatherForm,RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431245)]);
            return false;
         }
         return true;
      }
      return false;
   }
   /// <summary>
   /// Spins while pumping UI messages until the interval passes. The int subtraction of TickCount
   /// still gives the elapsed time when the counter wraps.
   /// </summary>
   public void WaitMilliseconds(int milliseconds) {
      int start = Environment.TickCount;
      while(Environment.TickCount - start < milliseconds) {
         Application.DoEvents();
      }
   }

   private void numericUpDown_ValueChanged(object sender,EventArgs e) {
      if(isActChange())
         return;
      NumericUpDown numUD = sender as NumericUpDown;
      // Only changes made while the box is the active control are forwarded to the holder.
      if(numUD != null)
         if(this.ActiveControl != null && this.ActiveControl == (Control)numUD)
            valueHolder.SetValue((int)numUD.Value,0);
   }
   private void trackBar_ValueChanged(object sender,EventArgs e) {
      if(!isActChange()) {
         TrackBar tb = sender as TrackBar;
         // Only changes made while the track bar is the active control are forwarded to the
         // holder.
         if(tb != null)
            if(this.ActiveControl != null && this.ActiveControl == (Control)tb)
               valueHolder.SetValue(tb.Value,0);
      }
   }
   private void fastButton_Click(object sender,EventArgs e) {
      byte[] frame = null;
      // The button is disabled during the exchange and re-enabled in finally on every path,
      // including early returns and swallowed exceptions.
      button1.Enabled = false;
      try {
         try {
            // The start branch runs when the label is the start label. For calibration kinds it
            // also runs when the label equals a resolved string that is not looked up through
            // ButtonLabels.
            if(button1.Text == RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431268)]
               || ((kind == CallDefinitions.ParameterKind.PowerCalibration || kind == CallDefinitions.ParameterKind.BalanceCalibration)
                  && button1.Text == StringResolver.ResolveString(1506431256))) {
               // Siblings are reset before this control sends its own frame.
               resetOtherControls();
               frame = frameBuilder.EncodeNamedValue(kind,Math.Round(valueHolder.GetSlots()[0].GetStoredValue() / 1000000.0,2));
               programmer.ReceivedData = null;
               programmer.SendFrame(frame);
               programmer.ReceiveFrame();
               // A null reply makes GetString throw. The empty catch swallows that exception and
               // the label stays unchanged.
               string reply = Encoding.UTF8.GetString(programmer.ReceivedData);
               if(reply.IndexOf(StringResolver.ResolveString(1506431235)) >= 0) {
                  BFDX_MessageBox.ErrorMessage(fatherForm,StringResolver.ResolveString(1506431235));
                  return;
               }
               // Switches to the running label, which ResetButton checks for.
               button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431331)];
            }
            else {
               // This is the stop path. It sends a status query and restores the start label that
               // belongs to the kind.
               frame = frameBuilder.EncodeStatusQuery();
               programmer.ReceivedData = null;
               programmer.SendFrame(frame);
               programmer.ReceiveFrame();
               string reply = Encoding.UTF8.GetString(programmer.ReceivedData);
               if(reply.IndexOf(StringResolver.ResolveString(1506431235)) >= 0) {
                  BFDX_MessageBox.ErrorMessage(fatherForm,RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431342)]);
                  return;
               }
               if(kind == CallDefinitions.ParameterKind.PowerCalibration || kind == CallDefinitions.ParameterKind.BalanceCalibration)
                  button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431288)];
               else
                  button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431268)];
            }
         }
         catch { }
      }
      finally {
         button1.Enabled = true;
      }
   }
   private void resetOtherControls() {
      // The parent is cast to TabPage and each child to LevelAdjustControl. Any exception here
      // ends up in fastButton_Click's empty catch before the frame is sent.
      TabPage page = this.Parent as TabPage;
      for(int i = 0; i < page.Controls.Count; i++) {
         LevelAdjustControl other = page.Controls[i] as LevelAdjustControl;
         if(other.Name != this.Name) other.ResetButton();
      }
   }
   public void SetGroupTitle(string title) {
      groupBoxCenter.Text = title;
   }
   public void ResetButton() {
      byte[] frame = null;
      try {
         try {
            // Acts only when this control shows the running label. It sends a status query without
            // checking the reply, then restores the start label for the kind.
            if(button1.Text == RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431331)]) {
               frame = frameBuilder.EncodeStatusQuery();
               programmer.SendFrame(frame);
               programmer.ReceiveFrame();
               if(kind == CallDefinitions.ParameterKind.PowerCalibration || kind == CallDefinitions.ParameterKind.BalanceCalibration)
                  button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431288)];
               else
                  button1.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506431268)];
            }
         }
         catch { }
      }
      finally {
         button1.Enabled = true;
      }
   }
   private void radioButon(object sender, EventArgs e) {
      // Clicking the control's background moves focus to the track bar.
      bool tmp = this.trackBarAndText.Focus();
   }
   private void LevelAdjustControl_Load(object sender, EventArgs e) {
   }
   protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg,System.Windows.Forms.Keys keyData) {
      // Enter in a numeric box calls UpButton on it and then goes on as a dialog key.
      if(keyData == System.Windows.Forms.Keys.Enter && this.ActiveControl is NumericUpDown) {
         (this.ActiveControl as NumericUpDown).UpButton();
         return this.ProcessDialogKey(keyData);
      }
      else return base.ProcessCmdKey(ref msg,keyData);
   }
   #region 对象处置实现
   /// <summary>
   /// 清理所有正在使用的资源
   /// </summary>
   /// <param name="disposing">如果应释放托管资源，为true；否则为 false</param>
   protected override void Dispose(bool disposing) {
      // Releases designer components only when disposing is true.
      if(disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
   }
   #endregion
   #region Windows 窗体设计器生成的代码

   /// <summary>
   /// 设计器支持所需的方法 - 不要
   /// 使用代码编辑器修改此方法的内容。
   /// </summary>
   private void InitializeComponent() {
		this.gB_EastSide = new System.Windows.Forms.Panel();
		this.button1 = new System.Windows.Forms.Button();
		this.numTxt = new BFDX.Windows.Forms.ExNumericUpDown();
		this.trackBarAndText = new System.Windows.Forms.TrackBar();
		this.groupBoxCenter = new System.Windows.Forms.GroupBox();
		this.gB_EastSide.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numTxt)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBarAndText)).BeginInit();
		this.groupBoxCenter.SuspendLayout();
		this.SuspendLayout();
		// 
		// gB_EastSide
		// 
		this.gB_EastSide.Controls.Add(this.button1);
		this.gB_EastSide.Controls.Add(this.numTxt);
		this.gB_EastSide.Dock = System.Windows.Forms.DockStyle.Right;
		this.gB_EastSide.Location = new System.Drawing.Point(686, 17);
		this.gB_EastSide.Margin = new System.Windows.Forms.Padding(0);
		this.gB_EastSide.Name = "gB_EastSide";
		this.gB_EastSide.Size = new System.Drawing.Size(162, 62);
		this.gB_EastSide.TabIndex = 0;
		// 
		// button1
		// 
		this.button1.Location = new System.Drawing.Point(10, 32);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(140, 23);
		this.button1.TabIndex = 31;
		this.button1.Text = "自动调整";
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(this.fastButton_Click);
		// 
		// numTxt
		// 
		this.numTxt.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.numTxt.Arithmetic = true;
		this.numTxt.Location = new System.Drawing.Point(10, 6);
		this.numTxt.Maximum = new decimal(new int[] {
         64,
         0,
         0,
         0});
		this.numTxt.MaximumText = null;
		this.numTxt.MinimumText = null;
		this.numTxt.Name = "numTxt";
		this.numTxt.Size = new System.Drawing.Size(140, 21);
		this.numTxt.TabIndex = 32;
		this.numTxt.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
		// 
		// trackBarAndText
		// 
		this.trackBarAndText.Dock = System.Windows.Forms.DockStyle.Fill;
		this.trackBarAndText.LargeChange = 2;
		this.trackBarAndText.Location = new System.Drawing.Point(3, 17);
		this.trackBarAndText.Maximum = 20;
		this.trackBarAndText.Name = "trackBarAndText";
		this.trackBarAndText.Size = new System.Drawing.Size(683, 62);
		this.trackBarAndText.TabIndex = 30;
		this.trackBarAndText.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
		// 
		// groupBoxCenter
		// 
		this.groupBoxCenter.Controls.Add(this.trackBarAndText);
		this.groupBoxCenter.Controls.Add(this.gB_EastSide);
		this.groupBoxCenter.Dock = System.Windows.Forms.DockStyle.Fill;
		this.groupBoxCenter.Location = new System.Drawing.Point(0, 0);
		this.groupBoxCenter.Name = "groupBoxCenter";
		this.groupBoxCenter.Size = new System.Drawing.Size(851, 82);
		this.groupBoxCenter.TabIndex = 0;
		this.groupBoxCenter.TabStop = false;
		// 
		// LevelAdjustControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.groupBoxCenter);
		this.Name = "UtilityForm_functionItemE_DR1000_DTMF_ADJUST_INT";
		this.Size = new System.Drawing.Size(851, 82);
		this.Load += new System.EventHandler(this.LevelAdjustControl_Load);
		this.Click += new System.EventHandler(this.radioButon);
		this.gB_EastSide.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.numTxt)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.trackBarAndText)).EndInit();
		this.groupBoxCenter.ResumeLayout(false);
		this.groupBoxCenter.PerformLayout();
		this.ResumeLayout(false);

   }
   #endregion
}
