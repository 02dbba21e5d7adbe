/*
 * Shows a device's product name, supported frequency range, version and serial number in read-only
 * boxes. The constructor fills the captions from RadioDataHelper.ButtonLabels, while the values
 * are filled on Load, because they come from the parent ConfigEditorForm's document and ParentForm
 * is only set once the control sits on a form. Loading also stores the supported range in the
 * static RadioDataHelper.SupportedRange, which any other code can read.
 */
using System;
using System.Windows.Forms;

public sealed partial class DeviceInfoPanel2 : UserControl
{
    RadioDataHelper m_Pabusiss = new RadioDataHelper();

    public DeviceInfoPanel2()
    {
        InitializeComponent();
        
        UpdateLanguageText();

    }

    /// <summary>
    /// 更新语言文本
    /// </summary>
    void UpdateLanguageText()
    {

        m_labelProductName.Text = RadioDataHelper.ButtonLabels["171"];//产品名称
        m_labelFreqRange.Text = RadioDataHelper.ButtonLabels["172"];//支持频段范围
        m_labelDeviceVersion.Text = RadioDataHelper.ButtonLabels["173"];//设备版本
        m_labelSnParager.Text = RadioDataHelper.ButtonLabels["174"];//序列号

    }

    /// <summary>
    /// 刷新设备版本信息
    /// </summary>
    void LoadDeviceInfo()
    {
        AppConfig.Model.DEVICE_INFO_T dev = ((ConfigEditorForm)ParentForm).Document.GetDeviceInfo();
     
        // The name bytes of the device info are decoded as ASCII and looked up as a model; if
        // nothing matches, the first model in the list is used.
        var mod = m_Pabusiss.FindModel(m_Pabusiss.DecodeAsciiName(dev.ucDeviceInfo));

        if (mod == null)
        {
            mod = m_Pabusiss.GetModelList()[0];
        }

        m_textProductName.Text = mod.ProductName;
        // With start 400 and end 470 this shows "400 MHz -- 470 MHz".
        m_textFreqRange.Text = dev.usStartSupportFreq.ToString() + " MHz -- " + dev.usEndSupportFreq.ToString() + " MHz";
        
        // Main, slave and modify numbers 1, 2 and 3 give "1.2.3".
        m_textDeviceVersion.Text = dev.ucMainVersionNum.ToString () + "."+ 
            dev.ucSlaveVersionNum.ToString() +"."+
            dev.ucModifyVersionNum.ToString();

       // The serial comes from the device model id record, not from the device info record used
       // above.
       m_textSerialNumber.Text= BFDX.SnNumber.TryCovertToSnNumberString(m_Pabusiss.DecodeValidatedSerial(((ConfigEditorForm)ParentForm).Document.GetDeviceModelId().ucSerialNum));

        RadioDataHelper.SupportedRange = new IntRange(((ConfigEditorForm)ParentForm).Document.GetDeviceInfo().usStartSupportFreq, ((ConfigEditorForm)ParentForm).Document.GetDeviceInfo().usEndSupportFreq);
    }

    private void DeviceInfoControl_Load(object sender, EventArgs e)
    {
        LoadDeviceInfo();
    }
}
