/*
 * Manages the DTMF messages held in a RadioConfig, where 0xff marks an id not yet assigned. A new
 * message gets the lowest free id from 0 to 31, and an existing one is replaced by id. Deleting a
 * message points every auto-reply, PTT online and offline message, and quick-call slot that
 * referred to it at the first remaining message. GetSystemItems builds display items for the
 * configured DTMF systems.
 */
using BFDX_Common;
using AppConfig.Model;
using System;
using System.Collections.Generic;

public sealed class DtmfMessageHelper
{
    public IList<ListItem> GetSystemItems(RadioConfig config)
    {
        IList<ListItem> list = new List<ListItem>();
        foreach (DTMF_SYS_T system in config.GetDtmfSystems())
        {
            // Entries with id 0xff are skipped; labels count from one, so id 0 is shown with 1
            // appended to the label text.
            if (system.ucId != 0xff)
            {
                list.Add(new ListItem(system.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(0x59CA6FE6)] + (((int) (system.ucId + 1)).ToString())));
            }
        }
        return list;
    }

    /// <summary>
    /// Returns the lowest id in 0..31 that no message uses; if all 32 are taken, the loop finishes
    /// with 0.
    /// </summary>
    public byte FindFreeMessageId(RadioConfig config)
    {
        byte num = 0;
        bool flag = false;
        for (int i = 0; i < 0x20; i++)
        {
            flag = false;
            foreach (DTMF_MSG_T message in config.GetDtmfMessages())
            {
                if (message.ucId == ((byte) i))
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                num = (byte) i;
                break;
            }
        }
        return num;
    }

    public void SaveMessage(DTMF_MSG_T message, RadioConfig config)
    {
        // 0xff marks a new message, which gets a free id and is appended. Otherwise the entry with
        // the same id is replaced, and an unknown id changes nothing.
        if (message.ucId == 0xff)
        {
            message.ucId = this.FindFreeMessageId(config);
            config.GetDtmfMessages().Add(message);
        }
        else
        {
            for (int i = 0; i < config.GetDtmfMessages().Count; i++)
            {
                if (config.GetDtmfMessages()[i].ucId == message.ucId)
                {
                    config.GetDtmfMessages()[i] = message;
                    return;
                }
            }
        }
    }

    public void DeleteMessage(byte messageId, RadioConfig config)
    {
        // Only the first message with this id is removed.
        int index = 0;
        while (index < config.GetDtmfMessages().Count)
        {
            if (config.GetDtmfMessages()[index].ucId == messageId)
            {
                config.GetDtmfMessages().RemoveAt(index);
                break;
            }
            index++;
        }
        // Every reference to the deleted id below is replaced by the id now at index 0, so at
        // least one message must remain whenever such a reference exists.
        DTMF_AUTO_REPLY_T item = new DTMF_AUTO_REPLY_T();
        for (int i = 0; i < config.GetDtmfAutoReplies().Count; i++)
        {
            item = config.GetDtmfAutoReplies()[i];
            if (item.ucReplyMsgId == messageId)
            {
                item.ucReplyMsgId = config.GetDtmfMessages()[0].ucId;
            }
            // Each edited element is written back so the change reaches the list even when the
            // element type is a struct.
            config.GetDtmfAutoReplies()[i] = item;
        }
        PROPERTY_T property_t = new PROPERTY_T();
        QUICK_CALL_T quick_call_t = new QUICK_CALL_T();
        for (int j = 0; j < config.GetSecondaryProperties().Count; j++)
        {
            property_t = config.GetSecondaryProperties()[j];
            if (property_t.tPttProperty.ucOnlineMsgId == messageId)
            {
                property_t.tPttProperty.ucOnlineMsgId = config.GetDtmfMessages()[0].ucId;
            }
            if (property_t.tPttProperty.ucOfflineMsgId == messageId)
            {
                property_t.tPttProperty.ucOfflineMsgId = config.GetDtmfMessages()[0].ucId;
            }
            quick_call_t = property_t.tQuickCall;
            // All five quick-call slots are checked.
            for (int k = 0; k < 5; k++)
            {
                if (quick_call_t.ucCallIndex[k] == messageId)
                {
                    quick_call_t.ucCallIndex[k] = config.GetDtmfMessages()[0].ucId;
                }
            }
            property_t.tQuickCall = quick_call_t;
            config.GetSecondaryProperties()[j] = property_t;
        }
    }

    /// <summary>
    /// Returns the first message with this id, or a newly constructed DTMF_MSG_T when none matches.
    /// </summary>
    public DTMF_MSG_T FindMessage(byte messageId, RadioConfig config)
    {
        DTMF_MSG_T message = new DTMF_MSG_T();
        for (int i = 0; i < config.GetDtmfMessages().Count; i++)
        {
            if (config.GetDtmfMessages()[i].ucId == messageId)
            {
                message = config.GetDtmfMessages()[i];
                break;
            }
        }
        return message;
    }
}
