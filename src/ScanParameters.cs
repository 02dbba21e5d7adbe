/// <summary>
/// Holds a label, enabled and visible flags, an array of ConnectionHandle2 items, and a start and
/// end index, through plain get and set pairs that do no checks. Both indexes stay at -1 until they
/// are set, and the items array stays null until SetItems. The array reference is stored as given,
/// so the caller's later changes show through. GetDefaultDescriptor returns ItemKind's default
/// value.
/// </summary>
internal sealed class ScanParameters : BaseEntry
{
    string m_label;
    bool m_enabled;
    bool m_visible;
    ConnectionHandle2[] m_items;
    int m_startIndex = -1;
    int m_endIndex = -1;

    public ScanParameters()
    {
    }

    public string GetLabel()
    {
        return m_label;
    }

    public void SetLabel(string label)
    {
        m_label = label;
    }

    public bool GetEnabled()
    {
        return m_enabled;
    }

    public void SetEnabled(bool enabled)
    {
        m_enabled = enabled;
    }

    public bool GetVisible()
    {
        return m_visible;
    }

    public void SetVisible(bool visible)
    {
        m_visible = visible;
    }

    public ConnectionHandle2[] GetItems()
    {
        return m_items;
    }

    public void SetItems(ConnectionHandle2[] items)
    {
        m_items = items;
    }

    public int GetStartIndex()
    {
        return m_startIndex;
    }

    public void SetStartIndex(int index)
    {
        m_startIndex = index;
    }

    public int GetEndIndex()
    {
        return m_endIndex;
    }

    public void SetEndIndex(int index)
    {
        m_endIndex = index;
    }

    public override ItemKind GetDefaultDescriptor()
    {
        return default(ItemKind);
    }
}
