using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// Orders a list of records by one of their fields, named as a string. A name record field
/// (byte[]) orders by its decoded text; a name that is no field of the record orders by the
/// record's name (ucnName).
/// </summary>
public sealed class SimpleComparer<T>
{
    private IList<T> list;
    private FieldInfo field;
    private RadioDataHelper dataHelper = new RadioDataHelper();

    public SimpleComparer(IList<T> list, string fieldName)
    {
        this.list = list;
        this.field = typeof(T).GetField(fieldName) ?? typeof(T).GetField("ucnName");
    }

    public IList<T> Order()
    {
        return list.OrderBy(item => Key(field.GetValue(item)), Comparer<object>.Default).ToList();
    }

    private object Key(object value)
    {
        byte[] bytes = value as byte[];
        return bytes != null ? dataHelper.DecodeUnicodeName(bytes) : value;
    }
}
