/*
 * Holds one entry for a scan list: a numeric index, a key string, a display value string and a
 * flag telling whether the entry is scanned.
 */
using System;

public sealed class ScanEntry
{
    private int index;
    private string key;
    private string entryValue;
    private bool scan;

    /// <summary>
    /// The first parameter becomes Index and the third becomes Value.
    /// </summary>
    public ScanEntry(int value, string key, string value2, bool scan)
    {
        this.Index = value;
        this.Key = key;
        this.Value = value2;
        this.Scan = scan;
    }

    public int Index
    {
        get
        {
            int result = this.index;
            return result;
        }
        set
        {
            this.index = value;
        }
    }

    public string Key
    {
        get
        {
            string str = this.key;
            return str;
        }
        set
        {
            this.key = value;
        }
    }

    public string Value
    {
        get
        {
            string result = this.entryValue;
            return result;
        }
        set
        {
            this.entryValue = value;
        }
    }

    public bool Scan
    {
        get
        {
            bool result = this.scan;
            return result;
        }
        set
        {
            this.scan = value;
        }
    }

    /// <summary>
    /// Turning the entry into text yields Value, not Key, and gives null when Value is null.
    /// </summary>
    public override string ToString()
    {
        string value = this.Value;
        return value;
    }
}
