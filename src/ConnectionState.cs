/// <summary>
///	接続の設定情報を管理するクラス
/// </summary>
internal sealed class ConnectionState : BaseEntry
{
	/// <summary>
	/// Read and written directly by GetHandle and SetHandle with no checks; it holds its default
	/// until SetHandle runs.
	/// </summary>
	private ConnectionHandle2 cHandle;

	private string cLabel;

	private bool cEnabled;

	public ConnectionHandle2 GetHandle()
	{
		return cHandle;
	}

	public void SetHandle(ConnectionHandle2 handle)
	{
		cHandle = handle;
	}

	public string GetLabel()
	{
		return cLabel;
	}

	public void SetLabel(string label)
	{
		cLabel = label;
	}

	public bool GetEnabled()
	{
		return cEnabled;
	}

	public void SetEnabled(bool enabled)
	{
		cEnabled = enabled;
	}

	/// <summary>
	/// Every instance reports ItemKind.Connection, whatever its handle, label or enabled flag.
	/// </summary>
	public override ItemKind Kind
	{
		get { return ItemKind.Connection; }
	}
}
