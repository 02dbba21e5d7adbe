/*
 * Runs programming sessions with a radio over either USB or UDP. Each exchange clears the shared
 * ReceivedData slot, sends one frame and waits for the reply. One-byte replies are read as status
 * codes: 0x06 acknowledge, 0x15 refusal and 0x04 transfer complete; 0xEF leads the connect methods
 * to ask for a password. Longer replies are AES-encrypted data frames that AnalysisData or GetData
 * unpack. Most workflows open with an encrypted ASCII command and an identity read, then move
 * blocks through MessageFrameBuilder. InitAesIv must run before SetAesKey, and both must run
 * before any encrypted exchange; the transport must be chosen and created before the first send.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BFDX.Cryptography;
using BFDX.IO.USB;
using BFDX.TcpUdpCommunication;
using BFDX_Common;
using AppConfig.Model;
using DM037.Properties;

/// <summary>
/// 和硬件设备进行通信的实体类
/// </summary>
public sealed class DeviceProgrammer
{
    //私钥
    static RSAsvr PrivateKey;

    #region 算法
    //常用算法对象。
    public AESsvr AesCipher;
    /// <summary>
    /// Static, so every new instance replaces it. It hashes password text into 16-byte digests,
    /// used both as the AES key and as the stored program password.
    /// </summary>
    static MD5CryptoServiceProvider M_MD5;
    #endregion

    #region 变量
    /// <summary>
    /// Fixed pause, run through PumpMessages after a successful write, read or font download and
    /// before the completion message is shown.
    /// </summary>
    private int Delay = 800;//操作完成后的延迟时间（ms）。

    //应答帧命令标识字
    static readonly byte[] ANSWER_COM;
    /// <summary>
    /// The host sends 0x15 to reject a device and 0x04 to end a write; the device sends 0x04 to end
    /// a read. Where a data frame is expected, a lone 0x04 counts as an invalid reply.
    /// </summary>
    static readonly byte[] NO_ANSWER;
    static readonly byte[] SUCCESS_ANSWER;

    //编程密钥
    public static byte[] DefaultProgramKey;
    public static byte[] AlternateKey;

    /// <summary>
    /// Shared by WriteFontLibrary and ReadFontBlock so the font file stays open across blocks. The
    /// block loop closes it and sets it to null on its error and completion paths.
    /// </summary>
    private FileStream _fontStream;
    private RadioDataHelper _dataHelper = new RadioDataHelper();
    private MessageFrameBuilder _frameBuilder = new MessageFrameBuilder();
    #endregion 变量

    #region 构造方法和静态构造方法
    /// <summary>
    /// Reads the USB flag from settings and builds the signature verifier and the MD5 hasher. It
    /// does not create AesCipher, so InitAesIv must be called before SetAesKey or any encryption.
    /// </summary>
    public DeviceProgrammer()
    {
        SetUsbEnabled(Settings.Default.IfUSB);
        // PrivateKey is static, so constructing another instance replaces the verifier shared by
        // all instances.
        PrivateKey = new RSAsvr(StringResolver.ResolveString(1506470657));
        M_MD5 = new MD5CryptoServiceProvider();
    }

    /// <summary>
    /// 静态构造函数
    /// </summary>
    static DeviceProgrammer()
    {
        // Static constructor: runs once, before the first use of the class, so the reply codes and
        // keys exist even before any instance does.
        ANSWER_COM = new byte[1] { 0x06 };//成功响应
        NO_ANSWER = new byte[1] { 0x15 };//非法响应
        SUCCESS_ANSWER = new byte[1] { 0x04 };//成功写入读取完成

        //密钥占位，需替换为实际值
        byte[] nKey1 = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        byte[] nKey2 = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        // Both keys are 16 bytes, the same length as an MD5 digest. ProgramDevice can therefore
        // put either a hashed password or DefaultProgramKey into PROGRAM_KEY_T.ucProgramKey.
        DefaultProgramKey = nKey1;
        AlternateKey = nKey2;
    }
    #endregion

    #region 通信
    private ProUSB _myUSB;
    public ProUSB GetUsbDevice()
    {
        return _myUSB;
    }

    public void SetUsbDevice(ProUSB value)
    {
        _myUSB = value;
    }

    /// <summary>
    /// Selects the transport for both SendFrame and ReceiveFrame. The constructor sets it from the
    /// saved settings, and switching it later changes where the next exchange goes.
    /// </summary>
    private bool _ifUSB = false;
    public bool IsUsbEnabled()
    {
        return _ifUSB;
    }
    public void SetUsbEnabled(bool value)
    {
        _ifUSB = value;
    }

    /// <summary>
    /// Replaces AesCipher with a new instance, which discards any key set earlier. SetAesKey must
    /// therefore follow this call, as ConnectAndLoad does.
    /// </summary>
    public void InitAesIv()
    {
        AesCipher = new AESsvr();
        AesCipher.IV = Convert.FromBase64String(StringResolver.ResolveString(1506474866));
    }

    public UdpCommunication UdpChannel;

    /// <summary>
    /// 初始网络通信包
    /// </summary>
    public void InitUdpChannel()
    {
        // Binds to the local IPv4 address on the helper's default port and routes every received
        // datagram into get_UDPMsg.
        UdpChannel = new UdpCommunication(AddressResolver.GetLocalIpv4Address(), RadioDataHelper.DefaultPort, RadioDataHelper.LocalAddress);
        UdpChannel.ReceivedDatagram += new UdpEvent(get_UDPMsg);
    }

    //使用网络通信
    private void get_UDPMsg(object sender, UdpEventArgs e)
    {
        // Overwrites the single reply slot. A datagram arriving before the previous one is read
        // replaces it, and WaitForResponse stops polling once this slot becomes non-null.
        ReceivedData = e.udpMsg.ReceiveMessage;

    }

    /// <summary>
    /// The only reply buffer for every exchange. Callers set it to null before sending, so a
    /// non-null value after ReceiveFrame is a fresh reply and null means nothing arrived.
    /// </summary>
    public byte[] ReceivedData;

    /// <summary>
    /// 数据发送
    /// </summary>
    /// <param name="buf">需要发送的数据</param>
    public void SendFrame(byte[] buf)
    {
        // Does nothing at all when the selected transport object is null, so the following
        // ReceiveFrame then leaves ReceivedData null.
        if (IsUsbEnabled())
        {
            if (GetUsbDevice() != null)
            {
                GetUsbDevice().Transmit(buf);//USB发送
            }
        }
        else
        {
            if (UdpChannel != null)
            {
                UdpChannel.UdpSend(buf);//UDP发送
            }
        }
    }

    /// <summary>
    /// 设置timeout时间毫秒
    /// </summary>
    /// <param name="timeout"></param>
    public void WaitForResponse(int timeout)
    {
        // Polls without sleeping until a reply lands or the timeout passes. The TickCount
        // difference stays correct across TickCount wrapping, because the default unchecked int
        // subtraction still yields the elapsed milliseconds.
        int start = Environment.TickCount;
        while (Environment.TickCount - start < timeout)
        {
            if (ReceivedData != null)
            {
                break;
            }
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Always spins for the full timeout while pumping window messages, whatever arrives, so it
    /// acts as a delay that keeps the UI responsive.
    /// </summary>
    public void PumpMessages(int timeout)
    {
        int start = Environment.TickCount;
        while (Environment.TickCount - start < timeout)
        {
            Application.DoEvents();
        }
    }

    /// <summary>
    /// 握手
    /// </summary>
    /// <param name="frm"></param>
    /// <returns></returns>
    public bool VerifyDevice(Form frm)
    {
        //发送握手数据
        byte[] seedKeyBytes = LicenseGate.LoadSignature();
        // Up to three attempts; the signature block is sent raw, not AES-encrypted. A null reply
        // retries and shows an error after the third try. A 128-byte reply ends the loop at once
        // with success or an error. A one-byte 0x15 or 0x04 ends it with an error. Any other reply
        // retries silently, and after the third such try the method returns false without a
        // message.
        for (int i = 0; i < 3; i++)
        {
            ReceivedData = null;
            SendFrame(seedKeyBytes);
            ReceiveFrame();
            if (this.ReceivedData != null)
            {
                if (ReceivedData.Length == 128)
                {
                    // The reply is accepted if either the RSA verifier confirms it as a signature
                    // over the loaded key block or LicenseGate.Verify accepts it.
                    if (PrivateKey.VerifySignature(LicenseGate.LoadKeyBlock(), ReceivedData) || LicenseGate.Verify(ReceivedData))
                    {
                        return true;
                    }
                    else
                    {
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470459)]);
                        return false;
                    }
                }
            }
            if (ReceivedData == null)
            {
                if (i == 2)
                {
                    BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470406)]);
                    return false;
                }
            }
            else if (ReceivedData != null && ReceivedData.Length == 1)
            {
                if (ReceivedData[0] == NO_ANSWER[0] || ReceivedData[0] == SUCCESS_ANSWER[0])
                {
                    BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433603)]);
                    return false;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// UDP waits up to 2000 ms for the event handler to fill ReceivedData; USB lets the device fill
    /// it through the ref argument. With no transport object it returns at once and ReceivedData
    /// stays as the caller left it.
    /// </summary>
    public void ReceiveFrame()
    {
        if (!IsUsbEnabled())
        {
            if (UdpChannel != null)
            {
                WaitForResponse(2000);
                return;
            }
        }
        else
        {
            if (GetUsbDevice() != null)
            {
                GetUsbDevice().Receive(ref ReceivedData);
            }
        }
    }

    /// <summary>
    /// 设置新的AES加密密钥
    /// </summary>
    public void SetAesKey(string key)
    {
        // Null is treated as empty. The ASCII bytes are MD5-hashed into a 16-byte AES key.
        // Encoding.ASCII turns non-ASCII characters into '?', so passwords that differ only in
        // such characters produce the same key.
        if (string.IsNullOrEmpty(key))
        {
            key = string.Empty;
        }
        byte[] pwdBuf = Encoding.ASCII.GetBytes(key);
        pwdBuf = M_MD5.ComputeHash(pwdBuf);

        AesCipher.Key = pwdBuf;
    }
    #endregion 通信

    #region 下载配置数据
    /// <summary>
    /// 配置数据
    /// </summary>
    /// <param name="frm"></param>
    /// <param name="bw"></param>
    /// <param name="config"></param>
    /// <param name="pwd"></param>
    /// <returns></returns>
    public bool ProgramDevice(Form frm, BackgroundWorker bw, RadioConfig config, String pwd)
    {
        CallDefinitions.CommandCode cmd;//命令
        byte[] packetBytes = null;
        // Opens the write session with whatever key AesCipher already holds. The reply left in
        // ReceivedData is checked right below.
        SendAsciiString(StringResolver.ResolveString(1506470417));//准备通讯帧
        //通讯
        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
        {//非法响应
            // Null or a lone 0x15 means the device did not accept the session command.
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470425)]);
            return false;
        }
        else if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
        {
            // 0xEF is the reply that the connect methods answer with a password prompt; here it
            // ends the write with its own message.
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470500)]);
            return false;
        }

        bw.ReportProgress(2);

        // Packet sequence number. It starts at 0 for the DeviceInfo read and is reset per command
        // code in the write loop below.
        int sn = 0;//包序
        bool resetSN = false;
        // On success ReceivedData still holds the encrypted identity reply, which the next line
        // decodes into config.
        if (!TX_DeviceIdentity(frm))
        {
            return false;
        }

        AnalysisData(ReceivedData, config);
        //应用层：新建通讯帧
        packetBytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Read, CallDefinitions.CommandCode.DeviceInfo, config, sn, ref resetSN);
        //加密
        packetBytes = AesCipher.Encrypt(packetBytes);
        // Cleared after encryption so that only the reply to this request can satisfy
        // ReceiveFrame.
        ReceivedData = null;

        //发送
        SendFrame(packetBytes);
        ReceiveFrame();

        //判断
        if (ReceivedData == null || ReceivedData.Length == 1 && (ReceivedData[0] == NO_ANSWER[0] || ReceivedData[0] == SUCCESS_ANSWER[0]))
        {//非法响应
            // && binds tighter than ||, so this fails on null, or on a single byte equal to 0x15
            // or 0x04.
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470511)]);
            return false;
        }

        // A decrypted data frame has 0x44 at index 1, a little-endian body length at indexes 2-3
        // and the body from index 4. GetData strips that header.
        byte[] unPackBuff = AesCipher.Decrypt(ReceivedData);
        if ((unPackBuff != null) && (unPackBuff[1] == 0x44))//数据帧是否正确
        {
            unPackBuff = GetData(unPackBuff);//剔除接收数据帧里的数据头和长度
            if (unPackBuff != null)
            {
                // Inside the body, bytes 2-3 carry the user package number and the struct bytes
                // start at index 4. A 40-byte body therefore deserializes 36 bytes.
                byte[] receiveData = new byte[unPackBuff.Length - 4];//unPackBuff.Length - 4为通信数据域的长度
                byte[] userDefPackageNO = new byte[2];//用户包序
                Array.Copy(unPackBuff, 2, userDefPackageNO, 0, 2);
                RadioProtocol.DecodeLittleEndianInt(userDefPackageNO);
                Array.Copy(unPackBuff, 4, receiveData, 0, receiveData.Length);

                // Maps the raw bytes onto DEVICE_INFO_T's layout, which is then compared with the
                // device info already stored in config.
                DEVICE_INFO_T device = (DEVICE_INFO_T)ObjectSerializer.RawDeserialize(receiveData, typeof(DEVICE_INFO_T));

                //比较产品识别代码是否与当前一致
                if (_dataHelper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo) != _dataHelper.DecodeAsciiName(device.ucDeviceInfo))
                {
                    // Tells the device the session is rejected before aborting, so a radio whose
                    // identity name differs from config is never written.
                    SendFrame(NO_ANSWER);//发送非法响应
                    BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473362)]);
                    return false;
                }
                else//产品识别码一致时比较支持频点
                {
                    // Even with a matching identity, both the start and end supported frequencies
                    // must equal config's values before any write happens.
                    if ((device.usStartSupportFreq != config.GetDeviceInfo().usStartSupportFreq) || (device.usEndSupportFreq != config.GetDeviceInfo().usEndSupportFreq))
                    {
                        SendFrame(NO_ANSWER);//发送非法响应
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470522)]);
                        return false;
                    }
                }
            }
        }
        else
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470511)]);
            return false;
        }
        // Past this point the device has been identified and checked, and the configuration write
        // begins.
        bw.ReportProgress(3);

        #region 更新各项控制参数
        byte[] tmp = null;
        bool resetCounter = false;
        int i;

        // Walks command codes 4 through 38 inclusive, casting each int to CommandCode, which is 35
        // codes. When it reaches code 38, it first writes the PC's current clock into config so
        // that block carries the time.
        for (i = 4; i <= 38; i++)
        {
            if (i == 38)
            {
                #region 下载系统时间到设备
                RTC_DATA_T time = new RTC_DATA_T();
                time.usYear = (UInt16)DateTime.Now.Year;
                time.ucMonth = (byte)DateTime.Now.Month;
                time.ucDay = (byte)DateTime.Now.Day;
                // DayOfWeek casts to 0 for Sunday through 6 for Saturday.
                time.ucWeekday = (byte)DateTime.Now.DayOfWeek;
                time.ucHour = (byte)DateTime.Now.Hour;
                time.ucMinute = (byte)DateTime.Now.Minute;
                time.ucSecond = (byte)DateTime.Now.Second;
                //设备时间
                config.SetRtcData(time);
                #endregion 下载系统时间到设备
            }
            // Starting at -1 makes the first frame of each code number 0. The builder keeps
            // resetCounter true while that code has more packets, and a null frame also ends the
            // code.
            sn = -1;//更新帧包序号
            resetCounter = true;
            while (resetCounter)
            {
                sn += 1;
                cmd = (CallDefinitions.CommandCode)i;
                packetBytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Write, cmd, config, sn, ref resetCounter);
                if (packetBytes != null)
                {
                    packetBytes = AesCipher.Encrypt(packetBytes);
                    ReceivedData = null;

                    SendFrame(packetBytes);
                    ReceiveFrame();

                    //判断
                    if (ReceivedData == null || ReceivedData.Length == 1 && ReceivedData[0] != ANSWER_COM[0])
                    {//非法响应
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470469)]);
                        return false;
                    }
                }
                else
                {
                    resetCounter = false;
                }
            }
            // Code 4 reports 6, and each further code adds 3.
            bw.ReportProgress(3 + (i - 3) * 3);
        }
        #endregion


        #region 写密码(密码为空时使用默认编程密钥)
        // With a password, the trimmed ASCII text is MD5-hashed into the 16-byte key; with none,
        // the shared DefaultProgramKey is stored. Either way the key is placed in config for the
        // builder to read.
        tmp = new byte[16];
        if (!String.IsNullOrEmpty(config.GetPassword()))
        {
            tmp = Encoding.ASCII.GetBytes(config.GetPassword().Trim());
            tmp = M_MD5.ComputeHash(tmp);

            cmd = CallDefinitions.CommandCode.ProgramPassword;

            PROGRAM_KEY_T programKey = new PROGRAM_KEY_T();
            programKey.ucProgramKey = tmp;
            programKey.crcSum = 0;
            config.SetProgramKey(programKey);//设置配置数据
        }
        else
        {
            PROGRAM_KEY_T programKey = new PROGRAM_KEY_T();
            programKey.ucProgramKey = DefaultProgramKey;
            programKey.crcSum = 0;
            config.SetProgramKey(programKey);//设置配置数据
            cmd = CallDefinitions.CommandCode.ProgramPassword;
        }

        // Reuses the sequence number and counter flag left by the last block of code 38.
        packetBytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Write, cmd, config, sn, ref resetCounter);
        if (packetBytes != null)
        {
            packetBytes = AesCipher.Encrypt(packetBytes);
            ReceivedData = null;
            SendFrame(packetBytes);
            ReceiveFrame();
            // Same acceptance rule as the block loop: only null or a single byte other than 0x06
            // aborts.
            if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] != ANSWER_COM[0]))
            {//非法响应
                BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470469)]);
                return false;
            }
        }
        #endregion

        //写入完成
        SendFrame(SUCCESS_ANSWER);
        // 0x04 has just been sent to tell the device the write is complete, before reporting
        // finished progress.
        bw.ReportProgress(100);

        // Pauses before the success message so the device can finish handling the completion byte.
        PumpMessages(Delay);//延时
        BFDX_MessageBox.DefaultMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470480)]);
        return true;
    }
    #endregion

    #region 读取设备身份信息
    /// <summary>
    /// The serialPort argument becomes the AES key, via SetAesKey, for this whole exchange. Both
    /// out structs are set to defaults first, so a failed read returns empty values alongside
    /// false.
    /// </summary>
    public bool ReadDeviceInfo(Form frm, BackgroundWorker bw, string serialPort, out DEVICE_INFO_T ucDeviceInfo, out IDENTITY_INFO_T ucIdentityInfo)
    {
        bool result = false;

        SetAesKey(serialPort);
        ucDeviceInfo = new DEVICE_INFO_T();
        ucIdentityInfo = new IDENTITY_INFO_T();
        RadioConfig config = new RadioConfig();

        // Opens the read session; null, a lone 0x15 or 0xEF end the method below with a message.
        SendAsciiString(StringResolver.ResolveString(1506470491));//准备通讯帧

        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471331)]);
            return result;
        }
        if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
        {
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470500)]);
            return result;
        }

        bw.ReportProgress(2);
        if (!TX_DeviceIdentity(frm))
        {
            return result;
        }

        // The identity reply is decoded into a throwaway config only to extract its identity info.
        AnalysisData(ReceivedData, config);
        ucIdentityInfo = config.GetIdentityInfo();
        // A second request reads the device info; FetchDeviceInfo shows its own error message.
        if (!FetchDeviceInfo(frm, out ucDeviceInfo))
        {
            return result;
        }

        result = true;
        return result;
    }
    #endregion

    #region 从设备读取配置数据
    /// <summary>
    /// Keys AES from pwd and sends an acknowledge frame built by MessageFrameBuilder, after which
    /// the device streams configuration frames.
    /// </summary>
    public bool ReadBlocks(Form frm, BackgroundWorker bw, RadioConfig config, string pwd)
    {
        bool result = false;
        SetAesKey(pwd);
        byte[] bytes = null;

        bw.ReportProgress(3);
        bytes = _frameBuilder.BuildAckFrame();
        bytes = AesCipher.Encrypt(bytes);
        ReceivedData = null;

        SendFrame(bytes);
        ReceiveFrame();

        int countNO = 3;//步进数
        // Each reply longer than one byte is decoded into config and answered with 0x06 to request
        // the next one. A single-byte reply or silence ends the stream.
        while (ReceivedData != null && ReceivedData.Length > 1)
        {
            AnalysisData(ReceivedData, config);
            ReceivedData = null;
            SendFrame(ANSWER_COM);
            ReceiveFrame();
            // Progress starts at 3 and adds 3 per frame, so after five frames it reports 18.
            countNO = countNO + 3;
            bw.ReportProgress(countNO);
        }

        // Null or 0x15 is an error. Only a lone 0x04 counts as success; any other single byte
        // returns false without a message.
        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
        {
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506433796)]);
            return result;
        }

        if (ReceivedData != null && (ReceivedData.Length == 1 && ReceivedData[0] == SUCCESS_ANSWER[0]))
        {
            bw.ReportProgress(100);

            PumpMessages(Delay);

            BFDX_MessageBox.DefaultMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471342)]);

            result = true;
        }
        return result;
    }

    #endregion 从设备读取配置数据

    #region 读取设备信息
    /// <summary>
    /// 读取产品信息
    /// </summary>
    /// <param name="frm">主窗体</param>
    /// <param name="ucDeviceInfo">产品信息</param>
    /// <returns>读取成功或失败</returns>
    public bool FetchDeviceInfo(Form frm, out DEVICE_INFO_T ucDeviceInfo)
    {
        byte[] bytes, tmp, packetBytes;
        CallDefinitions.CommandCode cmd = CallDefinitions.CommandCode.DeviceInfo;

        bool result = false, resetCounter = false;
        // The DeviceInfo read request is built with a null config and sequence number 0.
        packetBytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Read, cmd, null, 0, ref resetCounter);
        packetBytes = AesCipher.Encrypt(packetBytes);
        ReceivedData = null;
        ucDeviceInfo = new DEVICE_INFO_T();

        SendFrame(packetBytes);
        ReceiveFrame();

        //判断
        if (ReceivedData == null || (ReceivedData.Length == 1 && (ReceivedData[0] == NO_ANSWER[0] || ReceivedData[0] == SUCCESS_ANSWER[0])))
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470511)]);
            return result;
        }
        bytes = AesCipher.Decrypt(ReceivedData);
        // Same frame layout as in ProgramDevice: 0x44 at index 1, the length at indexes 2-3, and
        // the struct bytes starting at index 4 of the body.
        if ((bytes != null) && (bytes[1] == 0x44))//反馈数据帧是否正确
        {
            bytes = GetData(bytes);//剔除接收数据帧里的数据头和长度
            if (bytes != null)
            {
                tmp = new byte[bytes.Length - 4];
                byte[] data = new byte[2];
                Array.Copy(bytes, 2, data, 0, 2);
                int b = RadioProtocol.DecodeLittleEndianInt(data);
                Array.Copy(bytes, 4, tmp, 0, tmp.Length);
                //接收设备数据
                ucDeviceInfo = (DEVICE_INFO_T)ObjectSerializer.RawDeserialize(tmp, typeof(DEVICE_INFO_T));
                result = true;
            }
        }
        else
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470511)]);
            return result;
        }
        return result;
    }
    #endregion

    #region 向设备发送命令并读取配置

    /// <summary>
    /// 向设备发送命令并读取配置
    /// </summary>
    /// <param name="frm"></param>
    /// <param name="config"></param>
    /// <returns></returns>
    public bool SendConfig(Form frm, RadioConfig config)
    {
        bool result = false;
        byte[] bytes = null;

        // Sends a session command, then a DeviceInfo read request, and decodes the reply into
        // config. Unlike the other openers, the first two error messages show the resolved text
        // directly instead of looking it up in ButtonLabels.
        SendAsciiString(StringResolver.ResolveString(1506475157));

        if (ReceivedData == null)
        {
            BFDX_MessageBox.ErrorMessage(frm, StringResolver.ResolveString(1506471353));
            return result;
        }

        #region 通讯
        if (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0])
        {
            BFDX_MessageBox.ErrorMessage(frm, StringResolver.ResolveString(1506471394));
            return result;
        }
        else if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
        {
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470500)]);
            return result;
        }

        bool resetCounter = false;
        bytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Read, CallDefinitions.CommandCode.DeviceInfo, config, 0, ref resetCounter);
        bytes = AesCipher.Encrypt(bytes);
        ReceivedData = null;

        SendFrame(bytes);
        ReceiveFrame();


        if (ReceivedData == null || (ReceivedData.Length == 1 && (ReceivedData[0] == NO_ANSWER[0] || ReceivedData[0] == SUCCESS_ANSWER[0])))
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470511)]);
            return result;
        }
        else
        {
            // Success only means the reply was not a refusal. AnalysisData leaves config unchanged
            // if the reply does not decrypt or lacks the 0x44 marker.
            result = true;
            AnalysisData(ReceivedData, config);
        }
        #endregion 通讯

        return result;
    }
    #endregion 向设备发送命令并读取配置

    #region 结束通信
    /// <summary>
    /// 发送结束帧
    /// </summary>
    /// <returns>发送成功或失败</returns>
    public bool SendEndFrame()
    {
        // Any exception from the transport is swallowed and turned into false. A null transport
        // object returns true, because SendFrame then sends nothing.
        try
        {
            SendFrame(SUCCESS_ANSWER);
            return true;
        }
        catch
        {
        }
        return false;
    }
    #endregion

    #region 接收配置数据
    public bool ReceiveConfig(Form frm, RadioConfig config)
    {
        // Relies on TX_DeviceIdentity leaving the encrypted identity reply in ReceivedData, which
        // is then decoded into config.
        ReceivedData = null;
        bool result = false;
        if (!TX_DeviceIdentity(frm))
        {
            return result;
        }
        AnalysisData(ReceivedData, config);
        return true;
    }

    private void AnalysisData(byte[] data, RadioConfig config)
    {
        // Decrypts and checks the 0x44 data-frame marker before handing the body to RadioProtocol.
        // Replies that do not decrypt or carry no marker are ignored, leaving config unchanged.
        data = AesCipher.Decrypt(data);
        if (data != null)
        {
            if (data[1] == 0x44)
            {
                byte[] body = GetData(data);
                if (body != null)
                {
                    RadioProtocol.ApplyRadioData(config, body);
                }
            }
        }
    }
    #endregion

    #region 数据域
    /// <summary>
    /// 取出数据帧的数据域
    /// </summary>
    /// <param name="source">源数据</param>
    /// <returns>去掉数据头和长度后的数据</returns>
    private byte[] GetData(byte[] source)
    {
        // Reads a little-endian length from bytes 2-3 and copies that many bytes starting at index
        // 4. For example, length bytes 0x10 0x00 give 16, so source[4..19] is copied. Array.Copy
        // throws if the source is shorter than 4 plus that length.
        byte[] needBytes = null;
        byte[] lenBytes = new byte[2];
        Array.Copy(source, 2, lenBytes, 0, 2);
        int len = RadioProtocol.DecodeLittleEndianInt(lenBytes);
        needBytes = new byte[len];
        Array.Copy(source, 4, needBytes, 0, len);

        return needBytes;
    }
    #endregion

    #region 建立连接
    public bool ConnectWithDialog(Form frm, IWin32Window owner)
    {
        // Uses the key AesCipher already holds; unlike ConnectAndLoad, it does not reset the IV or
        // key first.
        SendAsciiString(StringResolver.ResolveString(1506471423));
        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
        {
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471367)]);
            return false;
        }
        // 0xEF asks for a password. After the dialog is confirmed and the signature handshake
        // passes, the key is derived from RadioDataHelper.LastConfigText and the session command
        // is resent under that key.
        if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
        {
            PasswordDialog dialog = new PasswordDialog();
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                if (VerifyDevice(frm))
                {
                    SetAesKey(RadioDataHelper.LastConfigText);
                    SendAsciiString(StringResolver.ResolveString(1506471423));
                    if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
                    {
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471367)]);
                        return false;
                    }
                    if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
                    {
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470500)]);
                        return false;
                    }
                }
                else
                {
                    // VerifyDevice has already shown its own message, so this path returns without
                    // another.
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        // Connection counts only once the device also answers an identity read.
        if (!TX_DeviceIdentity(frm))
        {
            return false;
        }
        return true;
    }

    public bool ConnectAndLoad(Form frm, IWin32Window owner, RadioConfig config)
    {
        // Starts from a fresh cipher keyed from the empty string, so the first session command is
        // always sent under that key.
        InitAesIv();
        SetAesKey(string.Empty);
        bool result = false;
        byte[] bytes = null;

        SendAsciiString(StringResolver.ResolveString(1506471423));
        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
        {
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471367)]);
            return result;
        }
        if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
        {
            PasswordDialog dialog = new PasswordDialog();
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                if (VerifyDevice(frm))
                {
                    SetAesKey(RadioDataHelper.LastConfigText);
                    SendAsciiString(StringResolver.ResolveString(1506471423));
                    if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
                    {
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471367)]);
                        return result;
                    }
                    if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
                    {
                        BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470500)]);
                        return result;
                    }
                }
                else
                {
                    return result;
                }
            }
            else
            {
                return result;
            }
        }

        // This path skips the identity read and goes straight to a DeviceInfo read, decoding the
        // reply into config.
        bool resetCounter = false;
        bytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Read, CallDefinitions.CommandCode.DeviceInfo, config, 0, ref resetCounter);
        bytes = AesCipher.Encrypt(bytes);
        ReceivedData = null;

        SendFrame(bytes);
        ReceiveFrame();

        if (ReceivedData == null || (ReceivedData.Length == 1 && (ReceivedData[0] == NO_ANSWER[0] || ReceivedData[0] == SUCCESS_ANSWER[0])))
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470511)]);
            return result;
        }
        result = true;
        AnalysisData(ReceivedData, config);
        return result;
    }

    /// <summary>
    /// 加密发送ASCII字符串并等待应答
    /// </summary>
    public void SendAsciiString(string text)
    {
        // Callers check ReceivedData afterwards; it is null when nothing arrived within the
        // transport's wait.
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        bytes = AesCipher.Encrypt(bytes);
        ReceivedData = null;
        SendFrame(bytes);
        ReceiveFrame();
    }

    /// <summary>
    /// 设备身份识别
    /// </summary>
    private bool TX_DeviceIdentity(Form frm)
    {
        bool result = false;
        RadioConfig config = new RadioConfig();
        bool resetCounter = false;
        // Uses a fresh empty config and sequence number 0. On success the reply stays in
        // ReceivedData for the caller to decode.
        byte[] bytes = _frameBuilder.BuildCommandFrame(CallDefinitions.FrameCommand.Read, CallDefinitions.CommandCode.Identify, config, 0, ref resetCounter);
        bytes = AesCipher.Encrypt(bytes);
        ReceivedData = null;
        SendFrame(bytes);
        ReceiveFrame();
        if (ReceivedData == null || (ReceivedData.Length == 1 && (ReceivedData[0] == NO_ANSWER[0] || ReceivedData[0] == SUCCESS_ANSWER[0])))
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471378)]);
            return result;
        }
        result = true;
        return result;
    }
    #endregion

    #region 下载字库
    /// <summary>
    /// Order: set key, send the session command, read identity, send the encrypted 4-byte file
    /// length, and wait for 0x06. Then 256-byte blocks are sent until the file ends, and 0x04 is
    /// sent last. A missing file returns silently.
    /// </summary>
    public void WriteFontLibrary(Form frm, BackgroundWorker bw, string fileName, string pwd)
    {
        SetAesKey(pwd);
        SendAsciiString(StringResolver.ResolveString(1506471389));
        bw.ReportProgress(2);
        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
        {//非法响应
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471205)]);
            return;
        }
        if (ReceivedData.Length == 1 && ReceivedData[0] == 0xEF)
        {
            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470500)]);
            return;
        }
        if (!TX_DeviceIdentity(frm))
        {
            return;
        }

        byte[] block;
        int offset;
        int blockSize = 256;
        offset = 0;
        if (File.Exists(fileName))
        {
            _fontStream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            byte[] lengthBytes;
            uint fileLength = (uint)_fontStream.Length;
            // BitConverter writes the uint in the machine's byte order.
            lengthBytes = BitConverter.GetBytes(fileLength);
            lengthBytes = AesCipher.Encrypt(lengthBytes);
            ReceivedData = null;
            SendFrame(lengthBytes);
            ReceiveFrame();
            if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
            {//非法响应
                if (_fontStream != null)
                {
                    _fontStream.Close();
                    _fontStream = null;
                }
                BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470469)]);
                return;
            }
            // Block transfer starts only on a single 0x06; any other reply that is not a refusal
            // ends the method without a message.
            if (ReceivedData.Length == 1 && ReceivedData[0] == ANSWER_COM[0])
            {
                bw.ReportProgress(4);
                FONTLIB_DATA fontData = new FONTLIB_DATA();
                block = null;
                // Ends when ReadFontBlock returns null at end of file, which clears ReceivedData,
                // or when a block's reply is refused.
                while (ReceivedData != null)
                {
                    block = ReadFontBlock(offset, blockSize, fileName);
                    if (block != null)
                    {
                        // usDataLen holds the real byte count while the buffer is always padded to
                        // 256 bytes, so the last short block keeps a fixed struct size.
                        fontData.usDataLen = (ushort)block.Length;
                        if (block.Length == blockSize)
                        {
                            fontData.ucDataBuf = block;
                        }
                        else
                        {
                            fontData.ucDataBuf = new byte[blockSize];
                            Array.Copy(block, 0, fontData.ucDataBuf, 0, block.Length);
                        }
                        block = ObjectSerializer.RawSerialize(fontData);
                        block = AesCipher.Encrypt(block);
                        ReceivedData = null;
                        SendFrame(block);
                        ReceiveFrame();
                        if (ReceivedData == null || (ReceivedData.Length == 1 && ReceivedData[0] == NO_ANSWER[0]))
                        {//非法响应
                            BFDX_MessageBox.ErrorMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506470469)]);
                            if (_fontStream != null)
                            {
                                _fontStream.Close();
                                _fontStream = null;
                            }
                            return;
                        }
                        offset += fontData.usDataLen;
                        // For a 1024-byte file, the first block reports 4 + 25 = 29. The division
                        // only happens after a block was read, so the length is never zero here.
                        bw.ReportProgress(4 + (int)((double)offset / (double)_fontStream.Length * 100d));
                    }
                    else
                    {
                        ReceivedData = null;
                    }
                }
                if (_fontStream != null)
                {
                    _fontStream.Close();
                    _fontStream = null;
                }
                bw.ReportProgress(100);
                // 0x04 marks the end of the font transfer for the device.
                SendFrame(SUCCESS_ANSWER);
                PumpMessages(Delay);
                BFDX_MessageBox.DefaultMessage(frm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506471216)]);
            }
        }
    }

    /// <summary>
    /// 从字库文件读取一块数据
    /// </summary>
    private byte[] ReadFontBlock(int offset, int size, string fileName)
    {
        // Seeks to offset and returns a full 256-byte buffer, a trimmed copy for the tail, or null
        // at end of file. For a 600-byte file: offsets 0 and 256 are full, 512 gives 88 bytes, and
        // 600 gives null.
        byte[] buffer = new byte[size];
        if (_fontStream == null)
        {
            _fontStream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }
        _fontStream.Position = (long)offset;
        int readCount = _fontStream.Read(buffer, 0, size);
        if (readCount > 0)
        {
            if (readCount < size)
            {
                byte[] part = new byte[readCount];
                Array.Copy(buffer, 0, part, 0, readCount);
                return part;
            }
        }
        if (readCount <= 0)
        {
            buffer = null;
        }
        return buffer;
    }
    #endregion

    #region 辅助方法
    /// <summary>
    /// 十六进制字符串转字节数组
    /// </summary>
    public bool TryParseHex(string text, out byte[] result)
    {
        // Only null or empty input returns false. Odd lengths are left-padded with "0", so "ABC"
        // becomes {0x0A, 0xBC}. Any pair that is not valid hex becomes 0 while the result still
        // reports true.
        if (string.IsNullOrEmpty(text))
        {
            result = null;
            return false;
        }
        string hex = text;
        if (hex.Length % 2 == 1)
        {
            hex = "0" + hex;
        }
        result = new byte[hex.Length / 2];
        for (int i = 0; i < hex.Length / 2; i++)
        {
            byte value;
            // AllowHexSpecifier takes bare hex digits only; a pair such as "0x" does not parse and
            // yields 0.
            if (byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
            {
                result[i] = value;
            }
            else
            {
                result[i] = 0;
            }
        }
        return true;
    }

    public void SetBaseSettings(RadioConfig target, int id)
    {
        // Builds a new struct holding eight copied fields plus the new id, and stores it. Fields
        // not copied here take their default values.
        DMR_BASE_SET_T baseFrm = new DMR_BASE_SET_T();
        baseFrm.ucAwakeTime = target.GetDmrBaseSettings().ucAwakeTime;
        baseFrm.ucGroupHang = target.GetDmrBaseSettings().ucGroupHang;
        baseFrm.ucIndivisualHang = target.GetDmrBaseSettings().ucIndivisualHang;
        baseFrm.ucnVoicePwd = target.GetDmrBaseSettings().ucnVoicePwd;
        baseFrm.ucRefuseStrangeCall = target.GetDmrBaseSettings().ucRefuseStrangeCall;
        baseFrm.ucStraightMode = target.GetDmrBaseSettings().ucStraightMode;
        baseFrm.ucVoiceType = target.GetDmrBaseSettings().ucVoiceType;
        baseFrm.ulRepeatorId = target.GetDmrBaseSettings().ulRepeatorId;
        // The cast is unchecked by default, so -1 becomes 4294967295.
        baseFrm.ulDeviceId = (UInt32)id;
        target.SetDmrBaseSettings(baseFrm);
    }

    public void SetIdentitySerial(RadioConfig target, string num)
    {
        // Replaces the whole identity info, so every field except the 16-byte serial is reset to
        // its default.
        IDENTITY_INFO_T page = new IDENTITY_INFO_T();
        page.ucSerialNum = _dataHelper.EncodeAsciiName(num, 16);
        target.SetIdentityInfo(page);
    }
    #endregion

    #region 设备连通检测
    /// <summary>
    /// 检测设备是否响应
    /// </summary>
    /// <returns>处理成功或失败</returns>
    public bool PingDevice()
    {
        bool result = false;
        // The probe text goes out as raw UTF-8 without AES. Only a single 0x06 reply counts as a
        // response.
        byte[] buf = Encoding.UTF8.GetBytes(StringResolver.ResolveString(1506471227));
        ReceivedData = null;
        SendFrame(buf);
        ReceiveFrame();
        if (ReceivedData != null)
        {
            if (ReceivedData.Length == 1 && ReceivedData[0] == ANSWER_COM[0])
            {
                result = true;
            }
        }
        return result;
    }
    #endregion
}
