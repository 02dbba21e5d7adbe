using System.Collections.Generic;
using AppConfig.Model;
using BFDX_Common;

/// <summary>
/// The DTMF ("secondary") quick-call properties: PropertyManager's sibling over
/// RadioConfig.GetSecondaryProperties().
/// </summary>
public sealed class ConfigDataProvider
{
    /// <summary>DTMF messages as list items, optionally led by "None".</summary>
    public IList<ListItem> GetMessageList(RadioConfig config, bool includeNone)
    {
        List<ListItem> list = new List<ListItem>();
        if (includeNone)
        {
            list.Add(new ListItem(((byte)255).ToString(), RadioDataHelper.ButtonLabels["os_none"]));
        }
        foreach (DTMF_MSG_T message in config.GetDtmfMessages())
        {
            if (message.ucId != 255)
            {
                list.Add(new ListItem(message.ucId.ToString(), RadioDataHelper.ButtonLabels["os_message_prefix"] + (message.ucId + 1).ToString()));
            }
        }
        return list;
    }

    /// <summary>First unused property id.</summary>
    public byte NextFreeId(RadioConfig config)
    {
        return RadioDataHelper.FreeId(config.GetSecondaryProperties(), 6, record => record.ucId);
    }

    /// <summary>Saves a property over the one with its id.</summary>
    public void SaveProperty(PROPERTY_T property, RadioConfig config)
    {
        int index = FindIndex(property.ucId, config);
        if (index >= 0)
        {
            config.GetSecondaryProperties()[index] = property;
        }
    }

    /// <summary>Removes a property; DTMF analog channels that used it lose it.</summary>
    public void RemoveProperty(byte propertyId, RadioConfig config)
    {
        int index = FindIndex(propertyId, config);
        if (index >= 0)
        {
            config.GetSecondaryProperties().RemoveAt(index);
        }
        for (int i = 0; i < config.GetChannelParameters().Count; i++)
        {
            CHANNEL_PARA_T channel = config.GetChannelParameters()[i];
            if (channel.ucChannelType == 1 && channel.tAnalog.ucSignalType == 2 && channel.tAnalog.ucPropertyId == propertyId)
            {
                channel.tAnalog.ucPropertyId = 255;
                config.GetChannelParameters()[i] = channel;
            }
        }
    }

    /// <summary>The property with this id.</summary>
    public PROPERTY_T FindProperty(byte propertyId, RadioConfig config)
    {
        int index = FindIndex(propertyId, config);
        return index >= 0 ? config.GetSecondaryProperties()[index] : default(PROPERTY_T);
    }

    private int FindIndex(byte propertyId, RadioConfig config)
    {
        return RadioDataHelper.IndexOfId(config.GetSecondaryProperties(), propertyId, record => record.ucId);
    }
}
