/*
 * Builds the drop-down lists for five-tone systems and sequences, and keeps the document's
 * five-tone message list up to date. Saving uses id 255 to mean a new message, which gets the
 * lowest free id from 0 to 31. Removing a message also points every auto-reply, PTT online/offline
 * message and quick-call slot that used its id to the first remaining message.
 */
using System.Collections.Generic;
using AppConfig.Model;
using BFDX_Common;

public sealed class FiveToneMessageManager
{
    private FiveToneSeqService seqService = new FiveToneSeqService();

    public FiveToneMessageManager()
    {
    }

    /// <summary>
    /// 获取五音系统列表
    /// </summary>
    public IList<ListItem> GetSystemItems(RadioConfig config)
    {
        IList<ListItem> items = new List<ListItem>();
        foreach (FIVE_TONE_SYS_T system in config.GetFiveToneSystems())
        {
            // Systems with id 255 are left out of the list.
            if (system.ucId == 255)
            {
                continue;
            }
            // Each value is the id as a string. The label adds a 1-based number, so id 0 shows as
            // 1.
            items.Add(new ListItem(system.ucId.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506430349)] + (system.ucId + 1).ToString()));
        }
        return items;
    }

    /// <summary>
    /// 获取五音序列列表
    /// </summary>
    public IList<ListItem> GetSequenceItems(bool includeNone, RadioConfig config)
    {
        IList<ListItem> items = new List<ListItem>();
        if (includeNone)
        {
            // The "none" item uses value 255 and is always first when requested.
            items.Add(new ListItem("255", RadioDataHelper.CurrentText[StringResolver.ResolveString(1506419615)]));
        }
        foreach (FIVE_TONE_SEQUENCE_T sequence in config.GetFiveToneSequences())
        {
            items.Add(new ListItem(sequence.ucId.ToString(), RadioDataHelper.CurrentText[StringResolver.ResolveString(1506468078)] + (sequence.ucId + 1).ToString()));
        }
        return items;
    }

    /// <summary>
    /// 保存五音信息，编号为255时新增
    /// </summary>
    public void SaveMessage(FIVE_TONE_MSG_T message, RadioConfig config)
    {
        // A new message gets the first free id and is appended to the list.
        if (message.ucId == 255)
        {
            message.ucId = NextFreeMessageId(config);
            config.GetFiveToneMessages().Add(message);
            return;
        }
        // Otherwise the entry with the same id is replaced. If no id matches, nothing is saved.
        for (int i = 0; i < config.GetFiveToneMessages().Count; i++)
        {
            if (config.GetFiveToneMessages()[i].ucId == message.ucId)
            {
                config.GetFiveToneMessages()[i] = message;
                return;
            }
        }
    }

    /// <summary>
    /// 获取第一个未使用的信息编号
    /// </summary>
    public byte NextFreeMessageId(RadioConfig config)
    {
        byte freeId = 0;
        // The lowest id not in use is returned: with ids {0, 1, 3} the result is 2. If all ids
        // from 0 to 31 are taken, freeId stays 0.
        for (int id = 0; id < 32; id++)
        {
            bool used = false;
            foreach (FIVE_TONE_MSG_T message in config.GetFiveToneMessages())
            {
                if (message.ucId == (byte)id)
                {
                    used = true;
                    break;
                }
            }
            if (!used)
            {
                freeId = (byte)id;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// 删除五音信息，并把引用它的地方改为第一条信息
    /// </summary>
    public void RemoveMessage(byte id, RadioConfig config)
    {
        for (int i = 0; i < config.GetFiveToneMessages().Count; i++)
        {
            if (config.GetFiveToneMessages()[i].ucId == id)
            {
                // Only the first entry with a matching id is removed. The removal happens before
                // the reassignments below, so index 0 then points to a message that still remains.
                config.GetFiveToneMessages().RemoveAt(i);
                break;
            }
        }
        FIVE_TONE_AUTO_REPLY_T autoReply = default(FIVE_TONE_AUTO_REPLY_T);
        // Each auto-reply is read, changed if needed, and written back to its slot.
        for (int i = 0; i < config.GetFiveToneAutoReplies().Count; i++)
        {
            autoReply = config.GetFiveToneAutoReplies()[i];
            if (autoReply.ucReplyMsgId == id)
            {
                autoReply.ucReplyMsgId = config.GetFiveToneMessages()[0].ucId;
            }
            config.GetFiveToneAutoReplies()[i] = autoReply;
        }
        PROPERTY_T property = default(PROPERTY_T);
        QUICK_CALL_T quickCall = default(QUICK_CALL_T);
        for (int i = 0; i < config.GetProperties().Count; i++)
        {
            property = config.GetProperties()[i];
            if (property.tPttProperty.ucOnlineMsgId == id)
            {
                property.tPttProperty.ucOnlineMsgId = config.GetFiveToneMessages()[0].ucId;
            }
            if (property.tPttProperty.ucOfflineMsgId == id)
            {
                property.tPttProperty.ucOfflineMsgId = config.GetFiveToneMessages()[0].ucId;
            }
            quickCall = property.tQuickCall;
            // Exactly five quick-call slots are checked for the removed id.
            for (int j = 0; j < 5; j++)
            {
                if (quickCall.ucCallIndex[j] == id)
                {
                    quickCall.ucCallIndex[j] = config.GetFiveToneMessages()[0].ucId;
                }
            }
            property.tQuickCall = quickCall;
            // The changed quick call and PTT fields are stored only by writing the whole property
            // back.
            config.GetProperties()[i] = property;
        }
    }

    /// <summary>
    /// 按编号查找五音信息
    /// </summary>
    public FIVE_TONE_MSG_T FindMessage(byte id, RadioConfig config)
    {
        // When no id matches, default(FIVE_TONE_MSG_T) is returned.
        FIVE_TONE_MSG_T message = default(FIVE_TONE_MSG_T);
        for (int i = 0; i < config.GetFiveToneMessages().Count; i++)
        {
            if (config.GetFiveToneMessages()[i].ucId == id)
            {
                message = config.GetFiveToneMessages()[i];
                break;
            }
        }
        return message;
    }
}
