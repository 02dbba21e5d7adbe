/*
 * Sorts a list of two-tone contacts in place by ID or by decoded name, using an insertion sort
 * driven by a private comparison. The constructors store the list, the key that picks the field
 * and the direction flag; SortInPlace then reorders that same list object and returns it. A key
 * matching neither field makes every comparison 0, so the list is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BFDX.Windows.Forms;

//排序器
public sealed class ContactSorter2<T>
{
    private IList<AppConfig.Model.TWO_TONE_CONTACT_T> _list;
    private string _propertyName;
    /// <summary>
    /// True gives ascending order and false descending: the comparison swaps its operands when
    /// true, and the sort shifts items while it returns below 0.
    /// </summary>
    private bool _sortBy;
    private TwoToneService twoToneService = new TwoToneService();
    RadioDataHelper LH = new RadioDataHelper();

    public ContactSorter2(IList<AppConfig.Model.TWO_TONE_CONTACT_T> list, string propertyName, bool sortBy)
    {
        this.List = list;
        this.PropertyName = propertyName;
        this.SortBy = sortBy;
    }
    public ContactSorter2(IList<AppConfig.Model.TWO_TONE_CONTACT_T> list, string propertyName)
    {
        this.List = list;
        this.PropertyName = propertyName;
        this.SortBy = true;
    }
    public IList<AppConfig.Model.TWO_TONE_CONTACT_T> List
    {
        get { return _list; }
        set { _list = value; }
    }

    public string PropertyName
    {
        get { return _propertyName; }
        set { _propertyName = value; }
    }
    public bool SortBy
    {
        get { return _sortBy; }
        set { _sortBy = value; }
    }
    private int CompareTo(AppConfig.Model.TWO_TONE_CONTACT_T x, AppConfig.Model.TWO_TONE_CONTACT_T y)
    {
        int result = 0;
        string propertyName = PropertyName;
        //按设备ID排序
        if (propertyName == StringResolver.ResolveString(1506473103))
        {
            if (SortBy == true)
            {
                result = y.ucId.CompareTo(x.ucId);
            }
            else
            {
                result = x.ucId.CompareTo(y.ucId);
            }
        }
        //按名字排序
        else if (propertyName == StringResolver.ResolveString(1506473114))
        {
            // Names are decoded before comparing, so the order follows the decoded text under
            // string.CompareTo, which compares by the current culture.
            string xStr = LH.DecodeUnicodeName(x.ucnName);
            string yStr = LH.DecodeUnicodeName(y.ucnName);
            if (SortBy == true)
            {
                result = yStr.CompareTo(xStr);
            }
            else
            {
                result = xStr.CompareTo(yStr);
            }
        }
        return result;
    }
    public IList<AppConfig.Model.TWO_TONE_CONTACT_T> SortInPlace()
    {
        if (List.Count == 0)
        {
            return List;
        }
        for (int i = 1; i < List.Count; i++)
        {
            AppConfig.Model.TWO_TONE_CONTACT_T tmp = List[i];
            int j;
            // Moves earlier items right while the comparison is below 0 and stops on 0, so equal
            // keys keep their order. Example with SortBy true and IDs [3,1]: CompareTo(3,1) is
            // 1.CompareTo(3) = -1, so 3 moves right and the list becomes [1,3].
            for (j = i; j > 0 && CompareTo(List[j - 1], tmp) < 0; j--)
            {
                List[j] = List[j - 1];
            }
            List[j] = tmp;
        }
        return List;
    }
}
