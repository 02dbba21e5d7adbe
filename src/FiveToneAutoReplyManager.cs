/*
 * Maintains the five-tone auto-reply entries stored in a RadioConfig, and builds the message
 * choices for a drop-down. Ids are bytes, and 255 serves two roles: it is the id of a reply not
 * yet stored, and it is the key of the first list item. SaveAutoReply gives new replies an id
 * through FindFreeReplyId. RemoveAutoReply deletes an entry and resets to 255 each decode
 * definition that pointed at it. Every method rereads the lists from the RadioConfig on each call.
 */
using AppConfig.Model;
using System.Collections.Generic;

/// <summary>
/// 五音自动响应控制信息的处理代码
/// </summary>
public sealed class FiveToneAutoReplyManager
{
    private FiveToneMessageManager messageManager = new FiveToneMessageManager();

    /// <summary>
    /// 構造函數
    /// </summary>
    public FiveToneAutoReplyManager()
    {
    }

    /// <summary>
    /// 取得当前所有五音信息的号码列表（提供下拉列表使用）
    /// </summary>
    /// <param name="fm"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetMessageItems(RadioConfig fm)
    {
        // The first item has key 255, the same value RemoveAutoReply stores into the decode
        // definitions it unlinks.
        int num = 255;
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(num.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506468163)]));
        foreach (FIVE_TONE_MSG_T current in fm.GetFiveToneMessages())
        {
            // Keys are the raw ids while labels count from one, so a message with ucId 0 gets key
            // "0" and a label ending in 1.
            list.Add(new BFDX_Common.ListItem(current.ucId.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506432677)] + (current.ucId + 1).ToString()));
        }
        return list;
    }

    /// <summary>
    /// 获取未使用的最小的自动响应控制信息ID
    /// </summary>
    /// <param name="fm"></param>
    /// <returns></returns>
    public byte FindFreeReplyId(RadioConfig fm)
    {
        byte b = 0;
        bool flag = false;
        // Tries ids 0 to 15 in order and stops at the first one that no stored reply uses; with
        // replies 0, 1 and 3 present, the result is 2.
        for (int i = 0; i < 16; i++)
        {
            flag = false;
            foreach (FIVE_TONE_AUTO_REPLY_T current in fm.GetFiveToneAutoReplies())
            {
                if (current.ucId == (byte)i)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                b = (byte)i;
                break;
            }
        }
        return b;
    }

    /// <summary>
    /// 插入或更新自动响应控制信息所编辑的信息到Model
    /// </summary>
    /// <param name="autoReply"></param>
    /// <param name="fm"></param>
    public void SaveAutoReply(FIVE_TONE_AUTO_REPLY_T autoReply, RadioConfig fm)
    {
        // An id of 255 marks a reply not yet in the list: it is given the lowest free id and
        // appended. Any other id replaces the entry with the same id; if none matches, nothing is
        // stored.
        if (autoReply.ucId == 255)
        {
            autoReply.ucId = this.FindFreeReplyId(fm);
            fm.GetFiveToneAutoReplies().Add(autoReply);
        }
        else
        {
            for (int i = 0; i < fm.GetFiveToneAutoReplies().Count; i++)
            {
                if (fm.GetFiveToneAutoReplies()[i].ucId == autoReply.ucId)
                {
                    fm.GetFiveToneAutoReplies()[i] = autoReply;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 删除自动响应控制信息
    /// </summary>
    /// <param name="id"></param>
    /// <param name="fm"></param>
    public void RemoveAutoReply(byte id, RadioConfig fm)
    {
        for (int i = 0; i < fm.GetFiveToneAutoReplies().Count; i++)
        {
            if (fm.GetFiveToneAutoReplies()[i].ucId == id)
            {
                fm.GetFiveToneAutoReplies().RemoveAt(i);
                break;
            }
        }
        // Clears every decode definition that referenced the removed id by setting its ucAutoReply
        // to 255.
        FIVE_TONE_DECODE_DEFINE_T decodeDefine = default(FIVE_TONE_DECODE_DEFINE_T);
        int j;
        for (j = 0; j < fm.GetFiveToneDecodeDefinitions().Count; j++)
        {
            decodeDefine = fm.GetFiveToneDecodeDefinitions()[j];
            if (decodeDefine.fiveToneDecodeConfig.ucAutoReply == id)
            {
                decodeDefine.fiveToneDecodeConfig.ucAutoReply = 255;
            }
            // Each entry is written back by index so the edit is kept when the element type is a
            // value type, because a list indexer returns a copy of a struct.
            fm.GetFiveToneDecodeDefinitions()[j] = decodeDefine;
        }
    }

    /// <summary>
    /// 取得自动响应控制信息
    /// </summary>
    /// <param name="id"></param>
    /// <param name="fm"></param>
    /// <returns></returns>
    public FIVE_TONE_AUTO_REPLY_T FindAutoReply(byte id, RadioConfig fm)
    {
        // Returns the first reply whose ucId matches, or default(FIVE_TONE_AUTO_REPLY_T) when none
        // matches.
        FIVE_TONE_AUTO_REPLY_T result = default(FIVE_TONE_AUTO_REPLY_T);
        for (int i = 0; i < fm.GetFiveToneAutoReplies().Count; i++)
        {
            if (fm.GetFiveToneAutoReplies()[i].ucId == id)
            {
                result = fm.GetFiveToneAutoReplies()[i];
                break;
            }
        }
        return result;
    }
}
