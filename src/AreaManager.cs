/*
 * Manages the areas stored in a RadioConfig, where each area holds up to 16 channel ids and 255
 * marks an empty channel slot or an unsaved area. It lists an area's channels and the channels
 * outside it by matching ids against the configured channel parameters, and it picks free area
 * names and ids by probing candidates 1 to 50 or 0 to 49. Saving, removing and finding areas all
 * scan the config's area list by id. When a channel leaves an area, it is also removed from every
 * scan list, unless another area still uses it.
 */
using System.Collections.Generic;
using System.Linq;
using AppConfig.Model;
using BFDX_Common;

/// <summary>
/// 区域设定
/// </summary>
public sealed class AreaManager
{
    private RadioDataHelper _helper = new RadioDataHelper();

    public AreaManager()
    {
    }

    #region 区域内信道

    /// <summary>
    /// 获取区域已设定的信道
    /// </summary>
    public IList<ListItem> GetChannelItems(AREA_T area, RadioConfig config)
    {
        // Results follow the area's slot order, not the channel list's order; a slot whose id
        // matches no configured channel is silently skipped.
        IList<ListItem> list = new List<ListItem>();
        for (int i = 0; i < 16; i++)
        {
            if (area.ucnChId[i] != 255)
            {
                foreach (CHANNEL_PARA_T channel in config.GetChannelParameters())
                {
                    if (channel.ucChId == area.ucnChId[i])
                    {
                        list.Add(new ListItem(channel.ucChId.ToString(), _helper.DecodeUnicodeName(channel.ucnName)));
                        break;
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 获取未加入区域的信道
    /// </summary>
    public IList<ListItem> GetUnassignedChannelItems(AREA_T area, RadioConfig config)
    {
        bool bFound = false;
        IList<ListItem> list = new List<ListItem>();
        ListItem item = null;

        // OrderBy is stable, so channels are grouped by type and keep their configured order
        // within each type.
        IList<CHANNEL_PARA_T> channels = config.GetChannelParameters().OrderBy(ch => ch.ucChannelType).ToList();
        foreach (CHANNEL_PARA_T channel in channels)
        {
            bFound = false;
            // Channels with id 255 are treated as unset and never offered.
            if (channel.ucChId != 255)
            {
                foreach (ushort chId in area.ucnChId)
                {
                    if (channel.ucChId == chId)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (!bFound)
                {
                    item = new ListItem(channel.ucChId.ToString(), _helper.DecodeUnicodeName(channel.ucnName));
                    list.Add(item);
                }
            }
        }
        return list;
    }

    #endregion

    #region 区域名称

    /// <summary>
    /// 区域名称是否已被其他区域使用
    /// </summary>
    public bool IsAreaNameTaken(string name, byte areaId, RadioConfig config)
    {
        bool bRet = false;
        foreach (AREA_T area in config.GetAreas())
        {
            // A match on the area's own id is skipped so an area being edited does not collide
            // with its current name; passing 255 compares against every area.
            if (!(_helper.DecodeUnicodeName(area.ucnName) == name) || area.ucId == areaId)
            {
                continue;
            }
            bRet = true;
            break;
        }
        return bRet;
    }

    /// <summary>
    /// 生成不重复的区域名称
    /// </summary>
    public string CreateUniqueAreaName(RadioConfig config)
    {
        string prefix = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506412464)];
        string name = string.Empty;
        // Candidates are numbered 1 to 50 and the first free one wins: if the numbers 1 and 2 are
        // taken, the number 3 is used. If all fifty are taken, the loop ends and the fiftieth
        // candidate is returned anyway.
        for (int i = 0; i < 50; i++)
        {
            name = prefix + StringResolver.ResolveString(1506437312) + (i + 1).ToString();
            if (!this.IsAreaNameTaken(name, (byte)255, config))
            {
                break;
            }
        }
        return name;
    }

    #endregion

    #region 区域编号

    /// <summary>
    /// 获取未使用的区域编号
    /// </summary>
    public byte NextAreaId(RadioConfig config)
    {
        byte id = 0;
        bool bUsed = false;
        // Returns the lowest id from 0 to 49 that no area uses, so areas 0, 1 and 3 give 2. If all
        // fifty are used, the initial 0 is returned.
        for (int i = 0; i < 50; i++)
        {
            bUsed = false;
            foreach (AREA_T area in config.GetAreas())
            {
                if (area.ucId == (byte)i)
                {
                    bUsed = true;
                    break;
                }
            }
            if (!bUsed)
            {
                id = (byte)i;
                break;
            }
        }
        return id;
    }

    #endregion

    #region 保存、删除、查找区域

    /// <summary>
    /// 保存区域信息
    /// </summary>
    public void SaveArea(AREA_T area, RadioConfig config)
    {
        // 新增区域
        if (area.ucId == 255)
        {
            // An id of 255 marks a new area, which gets the next free id before it is appended.
            area.ucId = this.NextAreaId(config);
            config.GetAreas().Add(area);
            return;
        }
        // An existing area replaces the entry with the same id; if no entry matches, nothing is
        // saved.
        for (int i = 0; i < config.GetAreas().Count; i++)
        {
            if (config.GetAreas()[i].ucId == area.ucId)
            {
                config.GetAreas()[i] = area;
                return;
            }
        }
    }

    /// <summary>
    /// 删除区域
    /// </summary>
    public void RemoveArea(byte areaId, RadioConfig config)
    {
        for (int i = 0; i < config.GetAreas().Count; i++)
        {
            if (config.GetAreas()[i].ucId == areaId)
            {
                config.GetAreas().RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// 查找区域
    /// </summary>
    public AREA_T FindArea(byte areaId, RadioConfig config)
    {
        // When no area matches, the default AREA_T is returned, and the caller must tell that
        // apart from a real result.
        AREA_T area = default(AREA_T);
        for (int i = 0; i < config.GetAreas().Count; i++)
        {
            if (config.GetAreas()[i].ucId == areaId)
            {
                area = config.GetAreas()[i];
                break;
            }
        }
        return area;
    }

    #endregion

    #region 删除信道

    /// <summary>
    /// 信道不属于其他区域时，从扫描列表中删除
    /// </summary>
    public void RemoveChannelFromAreas(byte areaId, ushort chId, RadioConfig config)
    {
        // The model is looked up from the device name in the config, and its ModelCode drives how
        // scan lists are compacted below.
        AppConfig.Model.Model model = _helper.FindModel(_helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        SCAN_T scan = default(SCAN_T);
        if (!IsChannelInOtherArea(areaId, chId, config))
        {
            for (int i = 0; i < config.GetScanList().Count; i++)
            {
                scan = config.GetScanList()[i];
                // Only the first occurrence in each scan list is cleared, and the member count
                // drops once per cleared slot.
                for (int j = 0; j < scan.ucnChId.Length; j++)
                {
                    if (scan.ucnChId[j] == chId)
                    {
                        scan.ucnChId[j] = 255;
                        scan.ucMemberNum = (byte)(scan.ucMemberNum - 1);
                        break;
                    }
                }
                // Compaction runs on every scan list, even one that never held the channel; the
                // modified entry is then written back to the list.
                scan.ucnChId = _helper.CompactUshorts(scan.ucnChId, model.ModelCode);
                config.GetScanList()[i] = scan;
            }
        }
    }

    /// <summary>
    /// 信道是否属于其他区域
    /// </summary>
    private bool IsChannelInOtherArea(byte areaId, ushort chId, RadioConfig config)
    {
        bool bRet = false;
        for (int i = 0; i < config.GetAreas().Count; i++)
        {
            // The area being edited is excluded, so only other areas count; the search stops at
            // the first hit.
            if (config.GetAreas()[i].ucId != areaId)
            {
                for (int j = 0; j < config.GetAreas()[i].ucnChId.Length; j++)
                {
                    if (config.GetAreas()[i].ucnChId[j] == chId)
                    {
                        bRet = true;
                        break;
                    }
                }
                if (bRet)
                {
                    break;
                }
            }
        }
        return bRet;
    }

    #endregion
}
