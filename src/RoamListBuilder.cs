/*
 * Builds channel pick lists for roam groups and edits the roam and channel tables of a RadioConfig
 * in place. BuildRoamChannelList offers type-0 channels that are not yet in the roam and pass
 * IsRoamCandidate. BuildChannelItems lists the roam's named members after a fixed 254 entry. Group
 * ids run 0–15, and default names carry a numbered suffix checked by IsRoamNameTaken. The value
 * 255 marks an empty channel slot or a cleared scan id. The removal helpers edit local ROAM_T or
 * CHANNEL_PARA_T values and then assign them back into the config lists.
 */
using System.Collections.Generic;
using System.Linq;
using AppConfig.Model;
using BFDX_Common;

public sealed class RoamListBuilder
{
    private RadioDataHelper m_helper = new RadioDataHelper();

    public int DecodeOffset(byte value)
    {
        // The stored byte is biased by 0x78 (120): 0x7A → 2, and 0x70 → -8.
        int offset = (int)value - 0x78;
        return offset;
    }
    public byte EncodeOffset(int offset)
    {
        // Inverse of DecodeOffset. In the default unchecked context the byte cast wraps offsets
        // outside -120..135, for example -121 → 255.
        byte value = (byte)(offset + 0x78);
        return value;
    }

    #region 信道选择共用的方法
    #region 获取信道列表IList<ListItem>

    /// <summary>
    /// 获取信道列表
    /// </summary>
    public IList<ListItem> BuildRoamChannelList(RadioConfig config, ROAM_T roam, IList<CHANNEL_PARA_T> chs)
    {
        this.m_helper.FindModel(this.m_helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        bool found;
        IList<ListItem> items = new List<ListItem>();
        ListItem item = null;
        found = false;
        // OrderBy is stable, so type-0 channels keep their input order. Reassigning chs changes
        // only the local list, not the caller's.
        chs = (from o in chs orderby o.ucChannelType ascending select o).ToList();
        foreach (CHANNEL_PARA_T ch in chs)
        {
            found = false;
            // Skips empty records (id 255) and every channel type except 0.
            if (ch.ucChId != 255 && ch.ucChannelType == 0)
            {
                foreach (ushort chId in roam.ucnChId)
                {
                    if (ch.ucChId == chId)
                    {
                        found = true;
                        break;
                    }
                }
                //匹配扫描组
                if (!found && this.IsRoamCandidate(config, ch))
                {
                    // The item value is the channel id as decimal text, the same form
                    // BuildChannelItems uses.
                    item = new ListItem(ch.ucChId.ToString(), this.m_helper.DecodeUnicodeName(ch.ucnName));
                    items.Add(item);
                }
            }
        }

        return items;
    }


    /// <summary>
    /// 判断信道是否可加入扫描组
    /// </summary>
    private bool IsRoamCandidate(RadioConfig config, CHANNEL_PARA_T ch)
    {
        bool result = false;
        // Receive-only channels are never candidates.
        if (ch.ucOnlyRx == 1)
        {
            return result;
        }

        RoamParam roamParam = new RoamParam();
        // The digital channel's raw roam bytes are decoded, and the channel must have ucIpSiteC
        // set.
        roamParam = roamParam.toModel(ch.tDigital.RoamParam);
        if (!roamParam.ucIpSiteC)
        {
            return result;
        }

        // The result becomes true once the id appears in any area's list. The break leaves only
        // the inner loop, so later areas are still scanned, but result stays true.
        foreach (AREA_T area in config.GetAreas())
        {
            foreach (ushort chId in area.ucnChId)
            {
                if (chId == ch.ucChId)
                {
                    result = true;
                    break;
                }
            }
        }
        return result;

    }

    /// <summary>
    /// 获取串信源列表
    /// </summary>
    public IList<ListItem> BuildChannelItems(ROAM_T roam, IList<CHANNEL_PARA_T> chs, ushort chId, RadioConfig config)
    {
        this.m_helper.FindModel(this.m_helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        IList<ListItem> items = new List<ListItem>();
        ListItem item = null;

        // Entry 254 with a localized caption always comes first, even when the roam has no
        // members.
        item = new ListItem(254.ToString(), RadioDataHelper.CurrentText["14788"]);
        items.Add(item);
        string name = string.Empty;
        for (int i = 0; i < roam.ucnChId.Length; i++)
        {
            // Skips slots holding 254 or 255, and the channel passed as chId.
            if (roam.ucnChId[i] != 254 && roam.ucnChId[i] != 255 && roam.ucnChId[i] != 254 && roam.ucnChId[i] != chId)
            {
                name = this.GetChannelName(roam.ucnChId[i], chs);
                if (name != string.Empty)
                {
                    item = new ListItem(roam.ucnChId[i].ToString(), name);
                    items.Add(item);
                }
                else
                {
                    // ucnChId is an array, so this 255 edits the same array the caller's roam
                    // refers to. It drops members absent from chs or whose decoded name is empty.
                    roam.ucnChId[i] = 255;//只能是主信道里面的信道添加到扫描组。
                }
            }
        }

        return items;
    }

    /// <summary>
    /// 获取信道名称
    /// </summary>
    private string GetChannelName(ushort chId, IList<CHANNEL_PARA_T> chs)
    {
        // Returns an empty string when no channel has this id.
        string name = string.Empty;
        foreach (CHANNEL_PARA_T ch in chs)
        {
            if (ch.ucChId == chId)
            {
                name = this.m_helper.DecodeUnicodeName(ch.ucnName);
                break;
            }
        }
        return name;
    }
    #endregion

    /// <summary>
    /// 获取未使用的扫描组ID
    /// </summary>
    public byte FindFreeRoamId(RadioConfig config)
    {
        // Returns the lowest id in 0–15 not used by any roam: ids 0, 1 and 3 give 2. If all 16 are
        // used, ret keeps its initial 0.
        int ret = 0;
        bool flag = false;
        for (int d = 0; d < 16; d++)
        {
            flag = false;
            foreach (ROAM_T roam in config.GetRoams())
            {
                if (roam.ucId == d)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                ret = (byte)d;
                break;
            }
        }
        return (byte)ret;
    }

    /// <summary>
    /// 删除扫描组
    /// </summary>
    public void RemoveRoamFromScans(byte id, RadioConfig config)
    {
        // Removes only the first roam with this id. The break also avoids stepping over entries
        // shifted by RemoveAt.
        for (int i = 0; i < config.GetRoams().Count; i++)
        {
            if (id == config.GetRoams()[i].ucId)
            {
                config.GetRoams().RemoveAt(i);
                break;
            }
        }
        CHANNEL_PARA_T ch = new CHANNEL_PARA_T();
        for (int d = 0; d < config.GetChannelParameters().Count; d++)
        {
            ch = config.GetChannelParameters()[d];
            RoamParam roamParam = new RoamParam();
            if (ch.ucChannelType == 0)
            {
                roamParam = roamParam.toModel(ch.tDigital.RoamParam);//类型转换。
                // A type-0 channel that points at the removed group with ucIsScan false gets the
                // flag set, its roam bytes re-encoded and ucScanId cleared to 255.
                if (!roamParam.ucIsScan && ch.ucScanId == id)
                {
                    roamParam.ucIsScan = true;
                    ch.tDigital.RoamParam = roamParam.toByte();
                    ch.ucScanId = 255;//设置为255
                }
            }
            // Every channel is assigned back, changed or not, so edits made to the local copy
            // reach the list.
            config.GetChannelParameters()[d] = ch;
        }
    }

    /// <summary>
    /// 根据扫描组指针指向的参数信息ID号来返回该ID所对应的扫描组参数信息
    /// </summary>
    public ROAM_T FindRoam(byte id, RadioConfig config)
    {
        // When no roam matches, a default-initialized ROAM_T is returned and no error is raised.
        ROAM_T roam = new ROAM_T();
        for (int d = 0; d < config.GetRoams().Count; d++)
        {
            if (config.GetRoams()[d].ucId == id)
            {
                roam = config.GetRoams()[d];
                break;
            }
        }
        return roam;
    }

    /// <summary>
    /// 判断扫描组名字是否已存在
    /// </summary>
    public bool IsRoamNameTaken(string name, byte selfId, RadioConfig config)
    {
        bool ret = false;
        foreach (ROAM_T roam in config.GetRoams())
        {
            // The group whose id is selfId is ignored so it can keep its own name; NextRoamName
            // passes 0xFF to check against every group.
            if (this.m_helper.DecodeUnicodeName(roam.ucnName) == name && roam.ucId != selfId)
            {
                ret =true;
                break;
            }
        }
        return ret;
    }

    /// <summary>
    /// 获取扫描组名称
    /// </summary>
    public string NextRoamName(RadioConfig config)
    {
        string baseName = RadioDataHelper.CurrentText["12251"];
        string name = string.Empty;
        // Tries suffixes 1 to 16 and returns the first one free: with "_1" and "_2" taken, it
        // returns "_3". If all are taken, the "_16" name is returned anyway.
        for (int d = 0; d < 16; d++)
        {//扫描最多设置16个。
            name = baseName +"_"+ (d + 1).ToString();
            if (!this.IsRoamNameTaken(name, 0xFF, config))
            {
                break;
            }
        }
        return name;
    }
    #endregion

    public void RemoveChannelFromRoams(ushort chId, RadioConfig config)
    {
        // The model's ModelCode is needed by CompactUshorts below.
        AppConfig.Model.Model model = this.m_helper.FindModel(this.m_helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        for (int i = 0; i < config.GetRoams().Count; i++)
        {
            for (int d = 0; d < config.GetRoams()[i].ucnChId.Length; d++)
            {
                // Only the first matching slot per roam is cleared. The member count is
                // decremented, the slots are compacted for the model, and the roam is stored back.
                if (config.GetRoams()[i].ucnChId[d] == chId)
                {
                    ROAM_T roam = config.GetRoams()[i];
                    roam.ucnChId[d] = 255;
                    roam.ucIdNum--;
                    roam.ucnChId = this.m_helper.CompactUshorts(roam.ucnChId, model.ModelCode);
                    config.GetRoams()[i] = roam;
                    break;
                }
            }
        }
    }

}
