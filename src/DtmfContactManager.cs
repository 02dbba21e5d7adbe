/*
 * Works on the DTMF contact list of the RadioConfig passed to each call, keeping no state of its
 * own besides a RadioDataHelper used to decode names and codes. A contact id of byte.MaxValue
 * (255) marks a contact that has no id yet: SaveContact then assigns the lowest free id below 200
 * and appends it, and otherwise replaces the entry with the same id. RemoveContact also repoints
 * quick-call slots in the secondary properties that referred to the removed id. Sorting by name
 * replaces the list through SetDtmfContacts, and SortContactsAndReindex follows it with
 * ReassignSortIds so sort ids match list positions.
 */
using System.Collections.Generic;
using BFDX.IO;
using AppConfig.Model;
using BFDX_Common;

///摘要：
/// 功能：DTMF信令联系人管理
public sealed class DtmfContactManager
{
    //为什么会存在该成员变量：为了获取UI界面参数
    #region 变量定义区
    private RadioDataHelper dataHelper = new RadioDataHelper();
    #endregion

    #region DTMF信令联系人

    /// <summary>
    /// 获取DTMF信令联系人最小可用索引号
    /// </summary>
    public byte NextFreeContactId(RadioConfig config)
    {
        int iIndex;
        bool bAlreadyUsed;
        byte ucIndex = 0;

        bAlreadyUsed = false;
        // Each candidate id from 0 to 199 is checked against every contact, and the first one not
        // used is returned: ids {0, 1, 3} give 2. If all 200 are used, the loop ends without a
        // match and 0 is returned, the same result as when 0 is free.
        for (iIndex = 0; iIndex < 200; iIndex++)
        {
            bAlreadyUsed = false;
            foreach (DTMF_CONTACT_T dtmf in config.GetDtmfContacts())
            {
                if (dtmf.ucId == (byte)iIndex)
                {
                    bAlreadyUsed = true;
                    break;
                }
            }
            if (bAlreadyUsed == false)
            {
                ucIndex = (byte)iIndex;
                break;
            }
        }
        return ucIndex;
    }

    /// <summary>
    /// 判断输入的代码是否已存在
    /// </summary>
    /// <param name="dtmfCode"></param>
    /// <param name="id"></param>
    /// <param name="config"></param>
    /// <returns></returns>
    public bool HasDuplicateDtmfCode(string dtmfCode, byte id, RadioConfig config)
    {
        DTMF_CONTACT_T dtmf = new DTMF_CONTACT_T();

        bool bResult = false;
        foreach (DTMF_CONTACT_T iDtmf in config.GetDtmfContacts())
        {
            dtmf = iDtmf;

            // Entries with id 255 have no id yet and are left out of the code comparison.
            if (dtmf.ucId == byte.MaxValue)
            {
                continue;
            }

            // Codes are compared as decoded ASCII strings by exact equality, and an entry with the
            // caller's id is not a clash, so a contact being edited can keep its own code.
            if (this.dataHelper.DecodeAsciiName(dtmf.ucnDTMFCode) == dtmfCode && dtmf.ucId != id)
            {
                bResult = true;
                break;
            }
        }
        return bResult;
    }

    /// <summary>
    /// 判断输入的名称是否已存在
    /// </summary>
    /// <param name="name"></param>
    /// <param name="id"></param>
    /// <param name="config"></param>
    /// <returns></returns>
    public bool HasDuplicateName(string name, byte id, RadioConfig config)
    {
        DTMF_CONTACT_T dtmf = new DTMF_CONTACT_T();

        bool bResult = false;
        foreach (DTMF_CONTACT_T iDtmf in config.GetDtmfContacts())
        {
            dtmf = iDtmf;

            // Entries with the caller's id are skipped, so an edited contact may keep its name;
            // when the caller passes 255, as NextUniqueName does, the skipped entries are the
            // unsaved ones.
            if (dtmf.ucId == id)
            {
                continue;
            }

            if (this.dataHelper.DecodeUnicodeName(dtmf.ucnName) == name && dtmf.ucId != id)
            {
                bResult = true;
                break;
            }
        }
        return bResult;
    }

    /// <summary>
    /// DTMF信令联系人添加或修改
    /// </summary>
    /// <param name="contact"></param>
    /// <param name="config"></param>
    public void SaveContact(DTMF_CONTACT_T contact, RadioConfig config)
    {
        byte ucIndex;

        // The id 255 selects the add path: the contact gets the lowest free id and is appended to
        // the end of the list.
        if (contact.ucId == byte.MaxValue) //新增
        {
            ucIndex = this.NextFreeContactId(config);

            contact.ucId = ucIndex;
            config.GetDtmfContacts().Add(contact);
        }
        else
        {
            // On the edit path only the first entry with a matching id is replaced; if no entry
            // matches, the list is left unchanged and the contact is not added.
            for (int i = 0; i < config.GetDtmfContacts().Count; i++)
            {
                if (config.GetDtmfContacts()[i].ucId == contact.ucId)
                {
                    config.GetDtmfContacts()[i] = contact;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 删除DTMF信令联系人
    /// </summary>
    /// <param name="id"></param>
    /// <param name="config"></param>
    public void RemoveContact(byte id, RadioConfig config)
    {
        // Only the first entry with this id is removed.
        for (int i = 0; i < config.GetDtmfContacts().Count; i++)
        {
            if (config.GetDtmfContacts()[i].ucId == id)
            {
                config.GetDtmfContacts().RemoveAt(i);
                break;
            }
        }

        PROPERTY_T aiDeptProperty = new PROPERTY_T();
        for (int i = 0; i < config.GetSecondaryProperties().Count; i++)
        {
            aiDeptProperty = config.GetSecondaryProperties()[i];
            // Each quick-call slot that pointed at the removed id is set to the first remaining
            // contact's id, or to 0 if the list is now empty. For example, removing id 4 when the
            // list now starts with id 1 sets those slots to 1.
            for (int j = 0; j < aiDeptProperty.tQuickCall.ucCallIndex.Length; j++)
            {
                if (aiDeptProperty.tQuickCall.ucCallIndex[j] == id)
                {
                    if (config.GetDtmfContacts().Count > 0)
                    {
                        aiDeptProperty.tQuickCall.ucCallIndex[j] = config.GetDtmfContacts()[0].ucId;
                    }
                    else
                    {
                        aiDeptProperty.tQuickCall.ucCallIndex[j] = 0;
                    }
                }
            }

            // The modified element is stored back at the same index so the change persists even
            // when the list holds copies.
            config.GetSecondaryProperties()[i] = aiDeptProperty;
        }
    }

    /// <summary>
    /// 获取默认DTMF名称 
    /// </summary>
    /// <returns></returns>
    public string NextUniqueName(RadioConfig config)
    {
        string s = RadioDataHelper.ButtonLabels["111"];
        string p = string.Empty;

        // This tries the label followed by " 1", then " 2", up to " 200", and stops at the first
        // unused name. If all 200 are taken, the last candidate, ending in " 200", is returned
        // anyway.
        for (int i = 0; i < 200; i++)
        {
            p = s + " " + (i + 1).ToString();

            if (this.HasDuplicateName(p, byte.MaxValue, config) == false)
            {
                break;
            }
        }

        return p;
    }

    /// <summary>
    /// DTMF联系人处理 按名称排序
    /// </summary>
    public void SortContacts(RadioConfig config)
    {
        // Lists of zero or one contact are left as they are; otherwise the result of Order()
        // replaces the whole list.
        if (config.GetDtmfContacts().Count > 1)
        {
            IList<DTMF_CONTACT_T> _Neworder = new SimpleComparer<DTMF_CONTACT_T>(config.GetDtmfContacts(), "dtmfName").Order();
            config.SetDtmfContacts(_Neworder);
        }
    }

    /// <summary>
    /// DTMF联系人排序后重新赋值排序号
    /// </summary>
    public void SortContactsAndReindex(RadioConfig config)
    {
        if (config.GetDtmfContacts().Count > 1)
        {
            IList<DTMF_CONTACT_T> _Neworder = new SimpleComparer<DTMF_CONTACT_T>(config.GetDtmfContacts(), "dtmfName").Order();
            config.SetDtmfContacts(_Neworder);

            // Sort ids are renumbered after sorting so they follow the new name order.
            this.ReassignSortIds(config);
        }
    }

    /// <summary>
    /// 获取DTMF信令联系人排序号
    /// </summary>
    public byte NextFreeSortId(RadioConfig config)
    {
        int iIndex;
        bool bAlreadyUsed;
        byte ucIndex = 0;

        bAlreadyUsed = false;
        // Same scan as NextFreeContactId but over sort ids 0 to 31; if all 32 are used it returns
        // 0.
        for (iIndex = 0; iIndex < 32; iIndex++)
        {
            bAlreadyUsed = false;
            foreach (DTMF_CONTACT_T dtmf in config.GetDtmfContacts())
            {
                if (dtmf.ucSortId == (byte)iIndex)
                {
                    bAlreadyUsed = true;
                    break;
                }
            }
            if (bAlreadyUsed == false)
            {
                ucIndex = (byte)iIndex;
                break;
            }
        }
        return ucIndex;
    }

    /// <summary>
    /// 联系人排序号重新赋值
    /// </summary>
    public void ReassignSortIds(RadioConfig config)
    {
        DTMF_CONTACT_T dtmf = new DTMF_CONTACT_T();

        // Each contact's sort id becomes its list position, so the third contact gets 2, and the
        // copy is written back to the list.
        for (int i = 0; i < config.GetDtmfContacts().Count; i++)
        {
            dtmf = config.GetDtmfContacts()[i];
            dtmf.ucSortId = (byte)i;
            config.GetDtmfContacts()[i] = dtmf;
        }
    }
    #endregion
}
