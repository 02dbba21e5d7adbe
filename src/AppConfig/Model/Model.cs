namespace AppConfig.Model
{
    /// <summary>
    /// 机型
    /// </summary>
    public sealed class Model
    {
        public Model(string modelCode, string productName, string unused)
        {
            this.ModelCode = modelCode;
            this.ProductName = productName;
        }
        public string ModelCode { get; set; }
        public string ProductName { get; set; }
    }

    /// <summary>
    /// 漫游参数, packed into DIGITAL_CH_T.RoamParam: the flags in bits 0-4 in field order, ucInCallCriteria in bits 5-7
    /// (the firmware's bit assignment is not in the code)
    /// </summary>
    public sealed class RoamParam
    {
        public bool ucIpSiteC;
        public bool ucAutoRoam;
        public bool ucIsScan;
        public bool ucAllowRXInterruption;
        public bool ucAllowTXInterruption;
        public byte ucInCallCriteria;

        public byte toByte()
        {
            int value = (ucIpSiteC ? 0x01 : 0) | (ucAutoRoam ? 0x02 : 0) | (ucIsScan ? 0x04 : 0)
                | (ucAllowRXInterruption ? 0x08 : 0) | (ucAllowTXInterruption ? 0x10 : 0) | ((ucInCallCriteria & 0x07) << 5);
            return (byte)value;
        }
        public RoamParam toModel(byte value)
        {
            RoamParam param = new RoamParam();
            param.ucIpSiteC = (value & 0x01) != 0;
            param.ucAutoRoam = (value & 0x02) != 0;
            param.ucIsScan = (value & 0x04) != 0;
            param.ucAllowRXInterruption = (value & 0x08) != 0;
            param.ucAllowTXInterruption = (value & 0x10) != 0;
            param.ucInCallCriteria = (byte)(value >> 5);
            return param;
        }
    }

    /// <summary>
    /// 按键功能选项
    /// </summary>
    public sealed class Model_Button
    {
        public Model_Button(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
        public string ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 电平与音码
    /// </summary>
    public sealed class ChannelTone
    {
        private double level;
        private ushort code;

        public ChannelTone(double level, ushort code)
        {
            this.level = level;
            this.code = code;
        }
        public double GetLevel()
        {
            return this.level;
        }
        public ushort GetCode()
        {
            return this.code;
        }
    }
}
