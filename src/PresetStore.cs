/// <summary>
/// Holds one SMS preset entry: enabled and selected flags, a label, a primary handle, item and
/// backup handle arrays, and a fallback handle. Each value is read and written through a plain
/// get/set pair with no checks. GetCategory always reports ItemKind.SmsPreset.
/// </summary>
sealed class PresetStore : BaseEntry
{
    #region FIELD

    bool _IsEnabled;

    bool _IsSelected;

    ConnectionHandle2 _Primary;

    string _Label;

    ConnectionHandle2[] _Items;

    ConnectionHandle2[] _Backup;

    ConnectionHandle2 _Fallback;

    #endregion

    #region PROPERTY

    public bool GetIsEnabled()
    {
        return _IsEnabled;
    }

    public void SetIsEnabled( bool value )
    {
        _IsEnabled = value;
    }

    public bool GetIsSelected()
    {
        return _IsSelected;
    }

    public void SetIsSelected( bool value )
    {
        _IsSelected = value;
    }

    public ConnectionHandle2 GetPrimary()
    {
        return _Primary;
    }

    public void SetPrimary( ConnectionHandle2 value )
    {
        _Primary = value;
    }

    public string GetLabel()
    {
        return _Label;
    }

    public void SetLabel( string value )
    {
        _Label = value;
    }

    public ConnectionHandle2[] GetItems()
    {
        return _Items;
    }

    /// <summary>
    /// Stores the caller's array reference, so later changes to that array show through GetItems.
    /// </summary>
    public void SetItems( ConnectionHandle2[] value )
    {
        _Items = value;
    }

    public ConnectionHandle2[] GetBackup()
    {
        return _Backup;
    }

    /// <summary>
    /// Stores the caller's array reference, as SetItems does.
    /// </summary>
    public void SetBackup( ConnectionHandle2[] value )
    {
        _Backup = value;
    }

    public ConnectionHandle2 GetFallback()
    {
        return _Fallback;
    }

    public void SetFallback( ConnectionHandle2 value )
    {
        _Fallback = value;
    }

    /// <summary>
    /// Reports ItemKind.SmsPreset for every instance, whatever its field values.
    /// </summary>
    public override ItemKind GetCategory()
    {
        return ItemKind.SmsPreset;
    }
    #endregion
}
