/*
 * Builds display lists for DTMF pickers and maintains the decode-definition list held by a
 * RadioConfig. New decode definitions get the lowest unused id. Existing ones are replaced or
 * removed by matching ucId. Every lookup walks config.GetDtmfDecodeDefinitions() from the start
 * and acts on the first match only. The value 255 stands for a new entry in SaveDecodeDefine and
 * for the "all" choice in the auto-reply list, never for a real slot.
 */
using System.Collections.Generic;
using BFDX_Common;
using AppConfig.Model;

public sealed class DtmfDefineHelper
{
	/// <summary>
	/// The item values are the strings "0" to "7". The shown text for each comes from the localized
	/// label table, one key per value.
	/// </summary>
	public IList<ListItem> BuildStaticItems()
	{
		return new List<ListItem>
		{
			new ListItem("0", RadioDataHelper.ButtonLabels["gDtmfDef_K_0"]),
			new ListItem("1", RadioDataHelper.ButtonLabels["gDtmfDef_K_1"]),
			new ListItem("2", RadioDataHelper.ButtonLabels["gDtmfDef_K_2"]),
			new ListItem("3", RadioDataHelper.ButtonLabels["gDtmfDef_K_3"]),
			new ListItem("4", RadioDataHelper.ButtonLabels["gDtmfDef_K_4"]),
			new ListItem("5", RadioDataHelper.ButtonLabels["gDtmfDef_K_5"]),
			new ListItem("6", RadioDataHelper.ButtonLabels["gDtmfDef_K_6"]),
			new ListItem("7", RadioDataHelper.ButtonLabels["gDtmfDef_K_7"])
		};
	}

	public IList<ListItem> BuildAutoReplyItems(RadioConfig config, bool isAddAllItem)
	{
		IList<ListItem> list = new List<ListItem>();
		if (isAddAllItem)
		{
			// The "all" choice uses 255 as its value, the same number the loop below filters out
			// of real entries, so the two never collide.
			list.Add(new ListItem(255.ToString(), RadioDataHelper.ButtonLabels["CDC_OTHER_ALL"]));
		}
		foreach (DTMF_AUTO_REPLY_T dtmf_AUTO_REPLY_T in config.GetDtmfAutoReplies())
		{
			if (dtmf_AUTO_REPLY_T.ucId != 255)
			{
				// Labels are one-based: an entry with ucId 0 shows as the auto-reply label
				// followed by 1, while its item value stays "0".
				list.Add(new ListItem(dtmf_AUTO_REPLY_T.ucId.ToString(), RadioDataHelper.ButtonLabels["clcAutoReplyDbg_K_AutoReply"] + (dtmf_AUTO_REPLY_T.ucId + 1).ToString()));
			}
		}
		return list;
	}

	public byte FindFreeId(RadioConfig config)
	{
		byte result = 0;
		bool flag = false;
		// Scans ids 0 to 15 in order and stops at the first one that no existing definition uses;
		// with ids 0, 1 and 3 taken, the result is 2.
		for (int i = 0; i < 16; i++)
		{
			flag = false;
			foreach (DTMF_DECODE_DEFINE_T dtmf_DECODE_DEFINE_T in config.GetDtmfDecodeDefinitions())
			{
				if ((int)dtmf_DECODE_DEFINE_T.ucId == i)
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

	public void SaveDecodeDefine(DTMF_DECODE_DEFINE_T decodeDefine, RadioConfig config)
	{
		// An id of 255 means the definition is new: it takes a free id and is appended to the
		// list. Otherwise the first entry with the same id is overwritten in place, and an id with
		// no match leaves the list unchanged.
		if (decodeDefine.ucId == 255)
		{
			decodeDefine.ucId = this.FindFreeId(config);
			config.GetDtmfDecodeDefinitions().Add(decodeDefine);
			return;
		}
		for (int i = 0; i < config.GetDtmfDecodeDefinitions().Count; i++)
		{
			if (config.GetDtmfDecodeDefinitions()[i].ucId == decodeDefine.ucId)
			{
				config.GetDtmfDecodeDefinitions()[i] = decodeDefine;
				return;
			}
		}
	}

	public void RemoveDecodeDefine(byte decodeId, RadioConfig config)
	{
		for (int i = 0; i < config.GetDtmfDecodeDefinitions().Count; i++)
		{
			if (config.GetDtmfDecodeDefinitions()[i].ucId == decodeId)
			{
				config.GetDtmfDecodeDefinitions().RemoveAt(i);
				return;
			}
		}
	}

	public DTMF_DECODE_DEFINE_T FindDecodeDefine(byte decodeDefineId, RadioConfig config)
	{
		// When no entry matches, the default value of the type is returned.
		DTMF_DECODE_DEFINE_T result = default(DTMF_DECODE_DEFINE_T);
		for (int i = 0; i < config.GetDtmfDecodeDefinitions().Count; i++)
		{
			if (config.GetDtmfDecodeDefinitions()[i].ucId == decodeDefineId)
			{
				result = config.GetDtmfDecodeDefinitions()[i];
				break;
			}
		}
		return result;
	}
}
