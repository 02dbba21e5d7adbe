/*
 * Builds value-and-text item lists for drop-downs, where each ListItem pairs an id string with
 * display text. The numbered and phonebook lists begin with a "255" entry whose text comes from
 * ButtonLabels["195"], while the preset SMS list has no such entry. The phonebook and SMS lists
 * skip records whose id is 255 and show decoded Unicode names.
 */
using System.Collections.Generic;
using BFDX_Common;
using AppConfig.Model;

///摘要：
/// 功能：生成界面下拉列表项
public sealed class ListItemProvider
{
    //为什么会存在该成员变量：为了获取UI界面参数
    #region 变量定义区
    private RadioDataHelper dataHelper = new RadioDataHelper();

    #endregion

    /// <summary>
    /// 生成手动序号列表
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> GetNumberedItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(255.ToString(), RadioDataHelper.ButtonLabels["195"]));

        // This adds five entries with values "0" to "4" and texts numbered 1 to 5 after the label.
        for (int i = 0; i < 5; i++)
        {
            items.Add(new ListItem(i.ToString(), RadioDataHelper.ButtonLabels["194"] + (i + 1).ToString()));
        }

        return items;
    }

    /// <summary>
    /// 生成电话本列表
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> GetContactItems(RadioConfig config)
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(255.ToString(), RadioDataHelper.ButtonLabels["195"]));
        ContactManager contactManager = new ContactManager();
        foreach (DMR_CONTACT_T iApcoTalkgroup in config.GetDmrContacts())
        {
            if (iApcoTalkgroup.ucId != 255)
            {
                int iAccountType = 0, bResult = 0;
                // SplitCallId fills iAccountType from the contact's call id, and contacts whose
                // account type is 3 are left out of the list.
                contactManager.SplitCallId(iApcoTalkgroup.ulCallId, ref iAccountType, ref bResult);

                if (iAccountType != 3)
                {
                    items.Add(new ListItem(iApcoTalkgroup.ucId.ToString(), this.dataHelper.DecodeUnicodeName(iApcoTalkgroup.ucnName)));
                }
            }
        }
        return items;
    }

    /// <summary>
    /// 生成预设短信列表
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> GetPresetSmsItems(RadioConfig config)
    {
        IList<ListItem> items = new List<ListItem>();

        // With no leading "255" entry, a config with no usable messages yields an empty list.
        foreach (PRESET_SMS_T iPersetSMS in config.GetPresetSms())
        {
            if (iPersetSMS.ucId == 255)
            {
                continue;
            }
            items.Add(new ListItem(iPersetSMS.ucId.ToString(), this.dataHelper.DecodeUnicodeName(iPersetSMS.ucnData)));
        }
        return items;
    }
}
