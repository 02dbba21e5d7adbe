namespace DM037.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default =>
            defaultInstance;

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("ru-RU")]
        public string Language
        {
            get
            {
                return (string) this[StringResolver.ResolveString(0x59CAE23B)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE23B)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("10088")]
        public int UDPPORT
        {
            get
            {
                return (int) this[StringResolver.ResolveString(0x59CAE20A)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE20A)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string DataPath
        {
            get
            {
                return (string) this[StringResolver.ResolveString(0x59CAE218)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE218)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool IDIncrement
        {
            get
            {
                return (bool) this[StringResolver.ResolveString(0x59CAE267)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE267)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("True")]
        public bool IfUSB
        {
            get
            {
                return (bool) this[StringResolver.ResolveString(0x59CAE279)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE279)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("192.168.20.131")]
        public string UDPIP
        {
            get
            {
                return (string) this[StringResolver.ResolveString(0x59CAE245)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE245)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string LastModel
        {
            get
            {
                return (string) this[StringResolver.ResolveString(0x59CAE251)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE251)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string LastRange
        {
            get
            {
                return (string) this[StringResolver.ResolveString(0x59CAE5A1)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE5A1)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string FileDataPath
        {
            get
            {
                return (string) this[StringResolver.ResolveString(0x59CAE5B1)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE5B1)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("0")]
        public double FrequencyOffset
        {
            get
            {
                return (double) this[StringResolver.ResolveString(0x59CAE584)];
            }
            set
            {
                this[StringResolver.ResolveString(0x59CAE584)] = value;
            }
        }
    }
}
