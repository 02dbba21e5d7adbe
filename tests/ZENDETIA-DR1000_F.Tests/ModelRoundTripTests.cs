using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using AppConfig.Model;
using Xunit;

// A record goes out as the save file and the radio link write it (MessageFrameBuilder.BuildDataFrame)
// and comes back as they read it (RadioProtocol.ApplyRadioData).
public class ModelRoundTripTests
{
    [Theory]
    [InlineData(CallDefinitions.CommandCode.DPC_ID_BLACM)]          // channel
    [InlineData(CallDefinitions.CommandCode.DPC_ID_ENABLE)]         // zone
    [InlineData(CallDefinitions.CommandCode.DPC_FRONTPAGE_BUTTON)]  // scan list
    [InlineData(CallDefinitions.CommandCode.DPC_SCAN_CHAN)]         // preset SMS
    [InlineData(CallDefinitions.CommandCode.DPC_CONTACT)]           // general settings
    [InlineData(CallDefinitions.CommandCode.DPC_TRUNK_RULES)]       // DTMF contact
    public void RecordComesBackFieldForField(CallDefinitions.CommandCode code)
    {
        RadioConfig source = Source();
        bool hasMore = true;
        byte[] frame = new MessageFrameBuilder().BuildDataFrame(code, source, 0, ref hasMore);
        RadioConfig target = new RadioConfig();
        RadioProtocol.ApplyRadioData(target, frame);
        Assert.Equivalent(Read(source, code), Read(target, code), true);
    }

    [Fact]
    public void OldDtmfContactComesOutAsThe56ByteRecord()
    {
        byte[] code = Encoding.ASCII.GetBytes("12345678");
        byte[] name = new byte[33];
        Encoding.Unicode.GetBytes("Ab").CopyTo(name, 0);
        byte[] frame = new byte[4 + 48];
        frame[0] = (byte)CallDefinitions.CommandCode.DPC_TRUNK_RULES;
        frame[2] = 1;
        frame[4] = 7;
        frame[5] = 2;
        code.CopyTo(frame, 4 + 4);
        name.CopyTo(frame, 4 + 12);
        RadioConfig target = new RadioConfig();
        RadioProtocol.ApplyRadioData(target, frame);

        DTMF_CONTACT_T contact = target.GetDtmfContacts()[0];
        Assert.Equal(56, Marshal.SizeOf(typeof(DTMF_CONTACT_T)));
        Assert.Equal(7, contact.ucId);
        Assert.Equal(2, contact.ucSortId);
        Assert.Equal(Encoding.ASCII.GetBytes("12345678\0\0\0\0\0\0\0\0"), contact.ucnDTMFCode);
        Assert.Equal(name, contact.ucnName);
    }

    private static object Read(RadioConfig config, CallDefinitions.CommandCode code)
    {
        switch (code)
        {
            case CallDefinitions.CommandCode.DPC_ID_BLACM: return config.GetChannelParameters()[0];
            case CallDefinitions.CommandCode.DPC_ID_ENABLE: return config.GetAreas()[0];
            case CallDefinitions.CommandCode.DPC_FRONTPAGE_BUTTON: return config.GetScanList()[0];
            case CallDefinitions.CommandCode.DPC_SCAN_CHAN: return config.GetPresetSms()[0];
            case CallDefinitions.CommandCode.DPC_CONTACT: return config.GetGeneralParameters();
            default: return config.GetDtmfContacts()[0];
        }
    }

    private static RadioConfig Source()
    {
        int n = 0;
        RadioConfig config = new RadioConfig();
        config.SetDeviceInfo(new DEVICE_INFO_T { ucDeviceInfo = Encoding.ASCII.GetBytes("DR1000\0\0") });
        CHANNEL_PARA_T channel = (CHANNEL_PARA_T)Fill(typeof(CHANNEL_PARA_T), ref n);
        channel.ucIsSwoon = 0;              // BuildDataFrame clears it
        config.GetChannelParameters().Add(channel);
        config.GetAreas().Add((AREA_T)Fill(typeof(AREA_T), ref n));
        config.GetScanList().Add((SCAN_T)Fill(typeof(SCAN_T), ref n));
        config.GetPresetSms().Add((PRESET_SMS_T)Fill(typeof(PRESET_SMS_T), ref n));
        GENERAL_PARA_T general = (GENERAL_PARA_T)Fill(typeof(GENERAL_PARA_T), ref n);
        general.ucLanguageType = 1;         // the reader forces it
        general.ucCallPriority = 0;         // only in the wide layout
        config.SetGeneralParameters(general);
        config.GetDtmfContacts().Add((DTMF_CONTACT_T)Fill(typeof(DTMF_CONTACT_T), ref n));
        return config;
    }

    private static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        { "ucnName", 33 }, { "ucnChId", 16 }, { "ucnData", 281 }, { "ucnDeviceName", 33 }, { "ucnPassword", 6 }, { "ucnDTMFCode", 16 }
    };

    // Every field gets its own value (1..250, so ids written as one byte survive); arrays get their full length.
    private static object Fill(Type type, ref int n)
    {
        if (type.IsPrimitive)
            return Convert.ChangeType(n++ % 250 + 1, type);
        object record = Activator.CreateInstance(type);
        foreach (FieldInfo field in type.GetFields())
        {
            object value;
            if (field.FieldType.IsArray)
            {
                Array array = Array.CreateInstance(field.FieldType.GetElementType(), Lengths[field.Name]);
                for (int i = 0; i < array.Length; i++)
                    array.SetValue(Fill(field.FieldType.GetElementType(), ref n), i);
                value = array;
            }
            else
                value = Fill(field.FieldType, ref n);
            field.SetValue(record, value);
        }
        return record;
    }
}
