/*
 * Manages a radio configuration's two-tone contacts and properties. It lists contacts for display,
 * inserts or replaces properties by ucId, picks free ids from 0 to 5, and removes a property while
 * clearing that id from the analog channels that use it. All methods change the lists the config
 * returns in place.
 */
using System.Collections.Generic;
using AppConfig.Model;
using BFDX_Common;

public sealed class TwoToneManager
{
	private RadioDataHelper radioDataHelper = new RadioDataHelper();

	public TwoToneManager()
	{
	}

	public IList<ListItem> BuildContactList(RadioConfig config)
	{
		IList<ListItem> list = new List<ListItem>();
		ListItem item = null;
		foreach (TWO_TONE_CONTACT_T tWO_TONE_CONTACT in config.GetTwoToneContacts())
		{
			// Contacts whose id is 255 are left out of the list.
			if (tWO_TONE_CONTACT.ucId != byte.MaxValue)
			{
				item = new ListItem(tWO_TONE_CONTACT.ucId.ToString(), radioDataHelper.DecodeUnicodeName(tWO_TONE_CONTACT.ucnName));
				list.Add(item);
			}
		}
		return list;
	}

	public byte FindFreePropertyId(RadioConfig config)
	{
		byte b = 0;
		bool flag = false;
		// Returns the lowest id from 0 to 5 that no property uses; for example, with ids 0, 1 and
		// 3 in use it returns 2, and if all six are taken it falls back to 0.
		for (int i = 0; i < 6; i++)
		{
			flag = false;
			foreach (TWO_TONE_PROPERTY_T item in config.GetTwoToneProperties())
			{
				if (item.ucId == i)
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

	public void UpsertProperty(TWO_TONE_PROPERTY_T property, RadioConfig config)
	{
		// An id of 255 marks a new property, which gets a free id and is appended; otherwise the
		// entry with the same id is replaced, and nothing changes if none matches.
		if (property.ucId == byte.MaxValue)
		{
			property.ucId = FindFreePropertyId(config);
			config.GetTwoToneProperties().Add(property);
			return;
		}
		for (int i = 0; i < config.GetTwoToneProperties().Count; i++)
		{
			if (config.GetTwoToneProperties()[i].ucId == property.ucId)
			{
				config.GetTwoToneProperties()[i] = property;
				break;
			}
		}
	}

	public void RemoveProperty(byte propeId, RadioConfig config)
	{
		for (int i = 0; i < config.GetTwoToneProperties().Count; i++)
		{
			if (config.GetTwoToneProperties()[i].ucId == propeId)
			{
				config.GetTwoToneProperties().RemoveAt(i);
				break;
			}
		}
		CHANNEL_PARA_T cHANNEL_PARA_T = default(CHANNEL_PARA_T);
		ANALOG_CH_T aNALOG_CH_T = default(ANALOG_CH_T);
		// Analog channels (type 1) with signal type 0 that pointed at the removed id get 255, and
		// each changed copy is written back into the channel list.
		for (int j = 0; j < config.GetChannelParameters().Count; j++)
		{
			cHANNEL_PARA_T = config.GetChannelParameters()[j];
			if (cHANNEL_PARA_T.ucChannelType != 1)
			{
				continue;
			}
			aNALOG_CH_T = cHANNEL_PARA_T.tAnalog;
			if (aNALOG_CH_T.ucSignalType == 0 && aNALOG_CH_T.ucPropertyId == propeId)
			{
				aNALOG_CH_T.ucPropertyId = byte.MaxValue;
				cHANNEL_PARA_T.tAnalog = aNALOG_CH_T;
				config.GetChannelParameters()[j] = cHANNEL_PARA_T;
			}
		}
	}

	public TWO_TONE_PROPERTY_T FindProperty(byte propeId, RadioConfig config)
	{
		// Returns a default-valued property when no id matches.
		TWO_TONE_PROPERTY_T result = default(TWO_TONE_PROPERTY_T);
		for (int i = 0; i < config.GetTwoToneProperties().Count; i++)
		{
			if (config.GetTwoToneProperties()[i].ucId == propeId)
			{
				result = config.GetTwoToneProperties()[i];
				break;
			}
		}
		return result;
	}
}
