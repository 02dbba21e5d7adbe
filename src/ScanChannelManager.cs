/*
 * Builds list items for a scan's channel IDs and for the channels not in it, and manages the scan
 * entries of a RadioConfig: picking a free ID, removing a scan and clearing channel links to it,
 * looking one up, checking name clashes and proposing a default name. The value 255 serves as the
 * empty marker both in a scan's ucnChId slots and in a channel's ucScanId. Both list builders call
 * helper.FindModel on the decoded device info first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class ScanChannelManager
{
    private RadioDataHelper helper = new RadioDataHelper();

    /// <summary>
    /// Items come in a fixed order: a 255 entry for FIVE_TONE and TWO_TONE, a 254 entry unless the
    /// current program channel is 254, a 253 entry for CALL, and then the channels. Example:
    /// TWO_TONE, current channel 5, slots [3,5,255,9] with 9 absent from channelList gives 255,
    /// 254, 3, and slot 9 is reset to 255.
    /// </summary>
    public IList<BFDX_Common.ListItem> BuildChannelItems(AppConfig.Model.SCAN_T scan, CallDefinitions.ChannelKind roamType, IList<AppConfig.Model.CHANNEL_PARA_T> channelList, ushort currentProgramChannelID, RadioConfig config)
    {
        helper.FindModel(helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        //开始对轮询列表的ID进行转换
        BFDX_Common.ListItem item;
        IList<BFDX_Common.ListItem> chnlIDList = new List<BFDX_Common.ListItem>();
        item = null;

        string description;

        if (roamType == CallDefinitions.ChannelKind.FIVE_TONE || roamType == CallDefinitions.ChannelKind.TWO_TONE)
        {
            item = new BFDX_Common.ListItem(255.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506419615)]);
            chnlIDList.Add(item);
        }
        //添加官方频道
        if (currentProgramChannelID != 254)
        {
            item = new BFDX_Common.ListItem(254.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506473192)]);
            chnlIDList.Add(item);
        }
        //添加CALL
        if (roamType == CallDefinitions.ChannelKind.CALL)
        {
            item = new BFDX_Common.ListItem(253.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506468046)]);
            chnlIDList.Add(item);
        }
        //开始处理数据
        description = string.Empty;
        if (roamType != CallDefinitions.ChannelKind.CALL)
        {
            for (int index = 0; index < scan.ucnChId.Length; index++)
            {
                // Skips empty slots, 254 and the current channel. A slot whose ID has no channel,
                // or whose channel's name decodes to empty, is rewritten to 255 in scan.ucnChId,
                // so building the list also changes the scan passed in.
                if (scan.ucnChId[index] != 255 && scan.ucnChId[index] != 254 && scan.ucnChId[index] != currentProgramChannelID)
                {
                    description = GetDescriptionByChannelID(scan.ucnChId[index], channelList);
                    if (description != string.Empty)
                    {
                        item = new BFDX_Common.ListItem(scan.ucnChId[index].ToString(), description);
                        chnlIDList.Add(item);
                    }
                    else
                    {
                        scan.ucnChId[index] = 255;
                    }
                }
            }
        }
        else//CALL扩展
        {
            // For CALL the scan's slots are ignored, and every channel except ID 255 is listed in
            // channelList order.
            foreach (AppConfig.Model.CHANNEL_PARA_T channel in channelList)
            {
                if (channel.ucChId == 255)
                {
                    continue;
                }
                item = new BFDX_Common.ListItem(channel.ucChId.ToString(), helper.DecodeUnicodeName(channel.ucnName));
                chnlIDList.Add(item); 
            }
        }
        return chnlIDList;
    }
    public IList<BFDX_Common.ListItem> BuildUnusedChannelItems(AppConfig.Model.SCAN_T scan, IList<AppConfig.Model.CHANNEL_PARA_T> channelList, RadioConfig config)
    {
        bool IsAdd;
        BFDX_Common.ListItem item;
        helper.FindModel(helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        IList<BFDX_Common.ListItem> chnlIDList = new List<BFDX_Common.ListItem>();
        item = null;
        IsAdd = false;
        //查询的时候需要排序
        IList<AppConfig.Model.CHANNEL_PARA_T> tmpList;
        // OrderBy is stable, so channels are grouped by ascending ucChannelType and keep their
        // list order within each type.
        tmpList = channelList.OrderBy<AppConfig.Model.CHANNEL_PARA_T, byte>(CompareProgramNumbers).ToList<AppConfig.Model.CHANNEL_PARA_T>();

        foreach (AppConfig.Model.CHANNEL_PARA_T channel in tmpList)
        {
            // IsAdd is reset for each channel and cleared when its ID appears in any slot of the
            // scan.
            IsAdd = true;
            if (channel.ucChId == 255)
            {
                continue;
            }
            //频率占用情况
            foreach (ushort ch in scan.ucnChId)
            {
                //属于对方地址里的频道
                if (channel.ucChId == ch)
                {
                    IsAdd = false;
                    break;
                }
            }
            //属于新添加的
            if (IsAdd)
            {
                item = new BFDX_Common.ListItem(channel.ucChId.ToString(), helper.DecodeUnicodeName(channel.ucnName));
                chnlIDList.Add(item);
            }
        }
        return chnlIDList;
    }
    //----------------
    private string GetDescriptionByChannelID(ushort ucChId, IList<AppConfig.Model.CHANNEL_PARA_T> channelList)
    {
        // Returns the decoded name of the first channel with a matching ID, or string.Empty when
        // none matches.
        AppConfig.Model.CHANNEL_PARA_T channel = new AppConfig.Model.CHANNEL_PARA_T();
        string description = string.Empty;
        foreach (AppConfig.Model.CHANNEL_PARA_T item in channelList)
        {
            channel = item;
            if (channel.ucChId == ucChId)
            {
                description = helper.DecodeUnicodeName(channel.ucnName);
                break;
            }
        }
        return description;
    }
    /// <summary>
    /// Returns the lowest ID from 0 to 31 that no scan uses; when all 32 are used, the loop ends
    /// without a match and the initial 0 is returned.
    /// </summary>
    public byte FindFreeScanId(RadioConfig f)
    {
        int i;
        bool Exist;
        byte id = 0;
        Exist = false;
        for (i = 0; i < 32; i++)
        {
            Exist = false;
            foreach (AppConfig.Model.SCAN_T item in f.GetScanList())
            {
                if (item.ucId == i)
                {
                    Exist = true;
                    break;
                }
            }
            if (Exist == false)
            {
                id = (byte)i;
                break;
            }
        }
        return id;
    }
    /// <summary>
    /// Removes the first scan with ucId, then sets ucScanId to 255 on each channel that pointed at
    /// that ID, even if no scan was removed.
    /// </summary>
    public void RemoveScan(byte ucId, RadioConfig f)
    {

        int i;
        for (i = 0; i < f.GetScanList().Count; i++)
        {
            if (ucId == f.GetScanList()[i].ucId)
            {
                f.GetScanList().RemoveAt(i);
                break;
            }
        }
        int j;
        AppConfig.Model.CHANNEL_PARA_T channel = new AppConfig.Model.CHANNEL_PARA_T();
        //模拟
        for (j = 0; j < f.GetChannelParameters().Count; j++)
        {
            channel = f.GetChannelParameters()[j];
            // Type 0 channels are cleared only when their decoded RoamParam has ucIsScan set, and
            // in that case the roam bytes are re-encoded as well.
            if (channel.ucChannelType == 0)
            {
                AppConfig.Model.RoamParam sRoaming = new AppConfig.Model.RoamParam();
                sRoaming = sRoaming.toModel(channel.tDigital.RoamParam);
                if (sRoaming.ucIsScan == true)
                {
                    if (channel.ucScanId == ucId)
                    {
                        sRoaming.ucIsScan = true;
                        channel.tDigital.RoamParam = sRoaming.toByte();
                        channel.ucScanId = 255;
                    }
                }
            }
            else//数字
            {
                if (channel.ucScanId == ucId)
                {
                    channel.ucScanId = 255;
                }
            }
            // Stores the edited channel back at index j, which the change needs in order to reach
            // the list if CHANNEL_PARA_T is a value type.
            f.GetChannelParameters()[j] = channel;
        }
    }
    /// <summary>
    /// Returns the first scan with the ID, or a newly constructed SCAN_T when no scan has it.
    /// </summary>
    public AppConfig.Model.SCAN_T FindScanById(byte ucId, RadioConfig f)
    {
        int j;
        AppConfig.Model.SCAN_T scan = new AppConfig.Model.SCAN_T();
        for (j = 0; j < f.GetScanList().Count; j++)
        {
            if (f.GetScanList()[j].ucId == ucId)
            {
                scan = f.GetScanList()[j];
                break;
            }
        }
        return scan;
    }
    /// <summary>
    /// True only when a scan with a different ID has exactly the same decoded name, compared
    /// ordinally with ==. Passing 0xFF as ucId checks against every scan whose ID is not 0xFF.
    /// </summary>
    public bool IsScanNameTaken(string Name, byte ucId, RadioConfig f)
    {
        AppConfig.Model.SCAN_T itemValue = new AppConfig.Model.SCAN_T();
        bool IsExist = false;

        foreach (AppConfig.Model.SCAN_T item in f.GetScanList())
        {
            itemValue = item;
            string strTmp = helper.DecodeUnicodeName(itemValue.ucnName);

            if (strTmp == Name)
            {
                if (itemValue.ucId != ucId)
                {
                    IsExist = true;
                    break;
                }
            }
        }
        return IsExist;
    }
    /// <summary>
    /// Tries the localized base text plus " 1" through " 32" and returns the first candidate not
    /// taken, e.g. suffix 3 when 1 and 2 exist. If all are taken, the last candidate, ending in 32,
    /// is returned.
    /// </summary>
    public string GenerateScanName(RadioConfig f)
    {
        int i;
        string sOldName = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506413040)];
        string strOut = (string)String.Empty;

        for (i = 0; i < 32; i++)
        {
            strOut = sOldName + " " + (i + 1).ToString();

            if (IsScanNameTaken(strOut, (byte)0xff, f) == false)
            {
                break;
            }
        }
        return strOut;
    }

    /// <summary>
    /// Key selector for OrderBy that orders channels by ucChannelType.
    /// </summary>
    private static byte CompareProgramNumbers(AppConfig.Model.CHANNEL_PARA_T items)
    {
        return items.ucChannelType;
    }
}
