/*
 * Queries and edits the receive groups and channel parameters held in a RadioConfig.
 * CollectGroupItems splits DMR contacts into members and non-members of one group as id/name
 * items. NextFreeGroupId and NextGroupName propose an unused id and name for a new group, while
 * FindGroup and NameInUse look groups up. RemoveGroup deletes a group and clears the group id on
 * channels that pointed to it.
 */
using AppConfig.Model;
using BFDX_Common;

using System.Collections.Generic;

public sealed class RxGroupService
{
    private RadioDataHelper dataHelper = new RadioDataHelper();

    private ContactManager contactManager = new ContactManager();

    public RxGroupService()
    {
    }

    /// <summary>
    /// Returns the contacts not in the group and appends the group's members to list2. Only
    /// contacts whose first SplitCallId output is 1 are considered. A group id of 255 returns an
    /// empty list and leaves list2 untouched, and a 255 entry in usnGroupId never matches. Example:
    /// usnGroupId {3,255} with qualifying contacts 3 and 4 adds contact 3 to list2 and returns
    /// contact 4.
    /// </summary>
    public IList<ListItem> CollectGroupItems(DMR_RXGROUP_T dmr_RXGROUP_T, ref IList<ListItem> list2, RadioConfig config)
    {
        int num = 0;
        int num2 = 0;
        IList<ListItem> list = new List<ListItem>();
        ListItem listItem = null;
        if (dmr_RXGROUP_T.ucId != 255)
        {
            for (int i = 0; i < config.GetDmrContacts().Count; i++)
            {
                bool flag = false;
                this.contactManager.SplitCallId(config.GetDmrContacts()[i].ulCallId, ref num, ref num2);
                if (num == 1)
                {
                    foreach (byte b in dmr_RXGROUP_T.usnGroupId)
                    {
                        if (b != 255 && b == config.GetDmrContacts()[i].ucId)
                        {
                            byte contactId;
                            contactId = config.GetDmrContacts()[i].ucId;
                            listItem = new ListItem(contactId.ToString(), this.dataHelper.DecodeUnicodeName(config.GetDmrContacts()[i].ucnName));
                            list2.Add(listItem);
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        byte contactId2;
                        contactId2 = config.GetDmrContacts()[i].ucId;
                        listItem = new ListItem(contactId2.ToString(), this.dataHelper.DecodeUnicodeName(config.GetDmrContacts()[i].ucnName));
                        list.Add(listItem);
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Scans ids 0 to 49 and returns the first one not used by any group, e.g. existing ids 0, 1
    /// and 3 give 2.
    /// </summary>
    public byte NextFreeGroupId(RadioConfig config)
    {
        byte result = 0;
        bool flag = false;
        for (int i = 0; i < 50; i++)
        {
            flag = false;
            foreach (DMR_RXGROUP_T current in config.GetDmrRxGroups())
            {
                if (current.ucId == (byte)i)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                result = (byte)i;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Removes only the first group with this id. It then sets ucRxGoupId to 255 on each channel
    /// whose type is not 1 and that referred to the group. Each channel and its tDigital are
    /// copied, changed and assigned back, which keeps the change when these are value types.
    /// </summary>
    public void RemoveGroup(byte groupId, RadioConfig config)
    {
        for (int i = 0; i < config.GetDmrRxGroups().Count; i++)
        {
            if (config.GetDmrRxGroups()[i].ucId == groupId)
            {
                config.GetDmrRxGroups()
                    .RemoveAt(i);
                break;
            }
        }
        CHANNEL_PARA_T cHANNEL_PARA_T = default(CHANNEL_PARA_T);
        DIGITAL_CH_T digitalChannel = default(DIGITAL_CH_T);
        for (int j = 0; j < config.GetChannelParameters().Count; j++)
        {
            cHANNEL_PARA_T = config.GetChannelParameters()[j];
            if (cHANNEL_PARA_T.ucChannelType != 1)
            {
                digitalChannel = cHANNEL_PARA_T.tDigital;
                if (digitalChannel.ucRxGoupId == groupId)
                {
                    digitalChannel.ucRxGoupId = 255;
                }
                cHANNEL_PARA_T.tDigital = digitalChannel;
            }
            config.GetChannelParameters()[j] = cHANNEL_PARA_T;
        }
    }

    /// <summary>
    /// Returns default(DMR_RXGROUP_T) when no group has the id.
    /// </summary>
    public DMR_RXGROUP_T FindGroup(byte groupId, RadioConfig config)
    {
        DMR_RXGROUP_T result;
        result = default(DMR_RXGROUP_T);
        for (int i = 0; i < config.GetDmrRxGroups().Count; i++)
        {
            if (config.GetDmrRxGroups()[i].ucId == groupId)
            {
                result = config.GetDmrRxGroups()[i];
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Compares decoded names exactly and skips the group with groupId, so keeping a group's own
    /// name does not count as a clash.
    /// </summary>
    public bool NameInUse(string name, byte groupId, RadioConfig config)
    {
        DMR_RXGROUP_T dMR_RXGROUP_T = default(DMR_RXGROUP_T);
        bool result = false;
        foreach (DMR_RXGROUP_T current in config.GetDmrRxGroups())
        {
            dMR_RXGROUP_T = current;
            if (this.dataHelper.DecodeUnicodeName(dMR_RXGROUP_T.ucnName) == name && dMR_RXGROUP_T.ucId != groupId)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Tries the looked-up prefix with suffixes 1 to 50 and returns the first free name, e.g.
    /// "prefix: 3" when 1 and 2 are taken. Passing 255 to NameInUse checks against every group
    /// whose id is not 255.
    /// </summary>
    public string NextGroupName(RadioConfig config)
    {
        string namePrefix = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506411989)];
        string empty = string.Empty;
        for (int i = 0; i < 50; i++)
        {
            empty = namePrefix + ": " + (i + 1);
            if (!this.NameInUse(empty, 255, config))
            {
                break;
            }
        }
        return empty;
    }
}
