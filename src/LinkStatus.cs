/// <summary>
/// Holds a connection handle plus retry count, timeout, buffer size, offset, checksum and revision
/// values, each read and written through a paired getter and setter method overload instead of
/// properties; nothing validates or links these values.
/// </summary>
internal sealed class LinkStatus
{
	private ConnectionHandle connection;

	private int retryCount;

	private uint timeout;

	private uint bufferSize;

	private uint offset;

	private uint checksum;

	private uint revision;

	public ConnectionHandle Connection()
	{
		return connection;
	}

	public void Connection(ConnectionHandle value)
	{
		connection = value;
	}

	public int RetryCount()
	{
		return retryCount;
	}

	public void RetryCount(int value)
	{
		retryCount = value;
	}

	public uint Timeout()
	{
		return timeout;
	}

	public void Timeout(uint value)
	{
		timeout = value;
	}

	public uint BufferSize()
	{
		return bufferSize;
	}

	public void BufferSize(uint value)
	{
		bufferSize = value;
	}

	public uint Offset()
	{
		return offset;
	}

	public void Offset(uint value)
	{
		offset = value;
	}

	public uint Checksum()
	{
		return checksum;
	}

	public void Checksum(uint value)
	{
		checksum = value;
	}

	public uint Revision()
	{
		return revision;
	}

	public void Revision(uint value)
	{
		revision = value;
	}
}
