/*
 * Keeps bytes in one array and reads and writes them through a cursor. Position, length and
 * capacity are all absolute indexes into that array, and initialIndex marks where the stream's own
 * data begins. The capacity constructor owns a growable array, while the two array constructors
 * wrap a caller's array, or a window of it, at a fixed size. Writes past the end either grow the
 * array through EnsureCapacity and SetCapacity or zero-fill the gap, and reads stop at length.
 * After Close, every member that checks isOpen throws.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

internal sealed class ByteBufferStream : IDisposable
{
	/// <summary>
	/// Backing array; in the array constructors it is the caller's own array, so writes land in it
	/// directly.
	/// </summary>
	private byte[] buffer;
	/// <summary>
	/// Absolute index where the stream's data starts; public length and position values are
	/// reported relative to it, so with index 4 an absolute position of 10 reads back as 6.
	/// </summary>
	private int initialIndex;
	/// <summary>
	/// Absolute read/write cursor; Seek and SetPosition may place it beyond length.
	/// </summary>
	private int position;
	/// <summary>
	/// Absolute end of the valid data, one past the last data byte.
	/// </summary>
	private int length;
	/// <summary>
	/// Absolute end of usable space; for the window constructor this is index + count, not
	/// buffer.Length.
	/// </summary>
	private int capacity;
	/// <summary>
	/// Only the capacity constructor sets this, so only that stream's array can be reallocated.
	/// </summary>
	private bool expandable;
	private bool writable;
	/// <summary>
	/// Gates GetBuffer; GetRawBuffer ignores it.
	/// </summary>
	private bool exposable;
	private bool isOpen;
	/// <summary>
	/// Lets Dispose(bool) run its body once.
	/// </summary>
	private bool disposed;
	/// <summary>
	/// Starts with an owned, growable, exposable array of the given size and zero length; capacity
	/// 0 is allowed, and the first write then grows it to 256 bytes.
	/// </summary>
	public ByteBufferStream(int capacity)
	{
		bool flag = capacity < 0;
		if (flag)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442082), StringResolver.ResolveString(1506442093));
		}
		this.buffer = new byte[capacity];
		this.capacity = capacity;
		this.expandable = true;
		this.writable = true;
		this.exposable = true;
		this.initialIndex = 0;
		this.isOpen = true;
	}
	/// <summary>
	/// Wraps the whole array as existing data: length and capacity both equal buffer.Length and the
	/// cursor starts at 0; expandable stays false, so writes cannot extend beyond the array.
	/// </summary>
	public ByteBufferStream(byte[] buffer, bool writable)
	{
		bool flag = buffer == null;
		if (flag)
		{
			throw new ArgumentNullException(StringResolver.ResolveString(1506442071), StringResolver.ResolveString(1506442170));
		}
		this.buffer = buffer;
		this.length = (this.capacity = buffer.Length);
		this.writable = writable;
		this.exposable = false;
		this.initialIndex = 0;
		this.isOpen = true;
	}
	/// <summary>
	/// Exposes buffer[index .. index+count) as the stream; the cursor starts at index, and length
	/// and capacity both become the absolute end index + count.
	/// </summary>
	public ByteBufferStream(byte[] buffer, int index, int count, bool writable, bool publiclyVisible)
	{
		bool flag = buffer == null;
		if (flag)
		{
			throw new ArgumentNullException(StringResolver.ResolveString(1506441890), StringResolver.ResolveString(1506442170));
		}
		bool flag2 = index < 0;
		if (flag2)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506441901), StringResolver.ResolveString(1506442143));
		}
		bool flag3 = count < 0;
		if (flag3)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506441912), StringResolver.ResolveString(1506442143));
		}
		// Rejects windows that run past the array, e.g. a 10-byte array with index 8 and count 3;
		// the subtraction form keeps index + count from overflowing.
		bool flag4 = buffer.Length - index < count;
		if (flag4)
		{
			throw new ArgumentException(StringResolver.ResolveString(1506441361));
		}
		this.buffer = buffer;
		this.position = index;
		this.initialIndex = index;
		this.length = (this.capacity = index + count);
		this.writable = writable;
		this.exposable = publiclyVisible;
		this.expandable = false;
		this.isOpen = true;
	}
	public bool IsOpen()
	{
		bool result = this.isOpen;
		return result;
	}
	/// <summary>
	/// Reports the same flag as IsOpen.
	/// </summary>
	public bool IsReady()
	{
		bool result = this.isOpen;
		return result;
	}
	public bool CanWrite()
	{
		bool result = this.writable;
		return result;
	}
	public void Close()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	public void Dispose()
	{
		this.Close();
	}
	/// <summary>
	/// A second call does nothing because disposed is already set; only disposing == true clears
	/// the flags, and the array is kept, so GetRawBuffer still returns it.
	/// </summary>
	protected void Dispose(bool disposing)
	{
		bool flag = !this.disposed;
		if (flag)
		{
			bool flag2 = disposing;
			if (flag2)
			{
				this.isOpen = false;
				this.writable = false;
				this.expandable = false;
			}
			this.disposed = true;
		}
	}
	/// <summary>
	/// Grows the array only when value exceeds capacity and returns true only when it reallocated,
	/// which tells callers the new space is already zeroed. The new size is at least 256 and at
	/// least double the old capacity: capacity 100 with value 150 gives 256, capacity 300 with
	/// value 310 gives 600. A negative value, such as an int sum that overflowed in the caller,
	/// raises IOException.
	/// </summary>
	private bool EnsureCapacity(int value)
	{
		bool flag = value < 0;
		bool result;
		if (flag)
		{
			throw new IOException(StringResolver.ResolveString(1506441859));
		}
		bool flag2 = value > this.capacity;
		if (flag2)
		{
			int num = value;
			bool flag3 = num < 256;
			if (flag3)
			{
				num = 256;
			}
			bool flag4 = num < this.capacity * 2;
			if (flag4)
			{
				num = this.capacity * 2;
			}
			this.SetCapacity(num);
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Nothing to flush, since all data lives in the array.
	/// </summary>
	public void Flush()
	{
	}
	/// <summary>
	/// Returns the live backing array, including any bytes before initialIndex or beyond length,
	/// and only for streams built as exposable.
	/// </summary>
	public byte[] GetBuffer()
	{
		bool flag = !this.exposable;
		if (flag)
		{
			throw new UnauthorizedAccessException(StringResolver.ResolveString(1506441885));
		}
		return this.buffer;
	}
	internal byte[] GetRawBuffer()
	{
		return this.buffer;
	}
	/// <summary>
	/// Gives absolute bounds into the raw array: start is initialIndex and end is length, the index
	/// one past the last data byte.
	/// </summary>
	internal void GetRange(out int start, out int end)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		start = this.initialIndex;
		end = this.length;
	}
	internal int ReadPosition()
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		return this.position;
	}
	/// <summary>
	/// Reads a little-endian 32-bit value: bytes 01 02 00 00 give 0x0201, i.e. 513. The cursor
	/// moves first, so on a short read it is set back to length before the exception.
	/// </summary>
	internal int ReadInt32()
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		this.position += 4;
		int num = this.position;
		bool flag2 = num > this.length;
		if (flag2)
		{
			this.position = this.length;
			throw new Exception(StringResolver.ResolveString(1506441950));
		}
		return (int)this.buffer[num - 4] | (int)this.buffer[num - 3] << 8 | (int)this.buffer[num - 2] << 16 | (int)this.buffer[num - 1] << 24;
	}
	/// <summary>
	/// Advances by at most the bytes remaining and returns how many were skipped: length 10,
	/// position 7 and count 5 skip 3. A negative count, or a cursor already past length, skips 0.
	/// </summary>
	internal int Skip(int count)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		int num = this.length - this.position;
		bool flag2 = num > count;
		if (flag2)
		{
			num = count;
		}
		bool flag3 = num < 0;
		if (flag3)
		{
			num = 0;
		}
		this.position += num;
		return num;
	}
	/// <summary>
	/// Returns total capacity measured from the stream's start, not capacity minus length.
	/// </summary>
	public int GetCapacityRemaining()
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		return this.capacity - this.initialIndex;
	}
	/// <summary>
	/// Reallocating copies bytes from index 0 up to length, which covers all data because only
	/// streams with initialIndex 0 are expandable. Asking for the current capacity is a no-op even
	/// on a fixed stream. A different value on a fixed stream throws, and a value below length is
	/// refused so no data is cut off. Capacity 0 drops the array entirely.
	/// </summary>
	public void SetCapacity(int value)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = value != this.capacity;
		if (flag2)
		{
			bool flag3 = !this.expandable;
			if (flag3)
			{
				throw new Exception(StringResolver.ResolveString(1506441777));
			}
			bool flag4 = value < this.length;
			if (flag4)
			{
				throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506441745), StringResolver.ResolveString(1506441756));
			}
			bool flag5 = value > 0;
			if (flag5)
			{
				byte[] array = new byte[value];
				bool flag6 = this.length > 0;
				if (flag6)
				{
					Buffer.BlockCopy(this.buffer, 0, array, 0, this.length);
				}
				this.buffer = array;
			}
			else
			{
				this.buffer = null;
			}
			this.capacity = value;
		}
	}
	public long GetLength()
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		return (long)(this.length - this.initialIndex);
	}
	/// <summary>
	/// Relative to initialIndex, unlike the absolute value Seek returns.
	/// </summary>
	public long GetPosition()
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		return (long)(this.position - this.initialIndex);
	}
	/// <summary>
	/// Accepts any position from 0 to int.MaxValue relative to the start, including past the end; a
	/// later write zero-fills the gap.
	/// </summary>
	public void SetPosition(long value)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = value < 0L;
		if (flag2)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506441795), StringResolver.ResolveString(1506442143));
		}
		bool flag3 = value > 2147483647L;
		if (flag3)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506441806), StringResolver.ResolveString(1506441817));
		}
		this.position = this.initialIndex + (int)value;
	}
	/// <summary>
	/// Copies min(count, bytes remaining) into the caller's array and advances the cursor; returns
	/// 0 at or past the end. Runs of eight bytes or fewer are copied in a byte loop, and larger
	/// runs with Buffer.BlockCopy.
	/// </summary>
	public int Read([In] [Out] byte[] buffer, int offset, int count)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = buffer == null;
		if (flag2)
		{
			throw new ArgumentNullException(StringResolver.ResolveString(1506442626), StringResolver.ResolveString(1506442170));
		}
		bool flag3 = offset < 0;
		if (flag3)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442637), StringResolver.ResolveString(1506442143));
		}
		bool flag4 = count < 0;
		if (flag4)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442648), StringResolver.ResolveString(1506442143));
		}
		bool flag5 = buffer.Length - offset < count;
		if (flag5)
		{
			throw new ArgumentException(StringResolver.ResolveString(1506441361));
		}
		int num = this.length - this.position;
		bool flag6 = num > count;
		if (flag6)
		{
			num = count;
		}
		bool flag7 = num <= 0;
		int result;
		if (flag7)
		{
			result = 0;
		}
		else
		{
			bool flag8 = num <= 8;
			if (flag8)
			{
				int num2 = num;
				while (--num2 >= 0)
				{
					buffer[offset + num2] = this.buffer[this.position + num2];
				}
			}
			else
			{
				Buffer.BlockCopy(this.buffer, this.position, buffer, offset, num);
			}
			this.position += num;
			result = num;
		}
		return result;
	}
	/// <summary>
	/// Returns the next byte as 0–255 and advances, or returns -1 without moving at end of data.
	/// </summary>
	public int ReadByte()
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = this.position >= this.length;
		int result;
		if (flag2)
		{
			result = -1;
		}
		else
		{
			byte[] array = this.buffer;
			int num = this.position;
			this.position = num + 1;
			result = (int)array[num];
		}
		return result;
	}
	/// <summary>
	/// Each origin computes a new absolute cursor and refuses only positions before initialIndex;
	/// positions past length are allowed. The return value is the absolute index, not relative to
	/// initialIndex as GetPosition is.
	/// </summary>
	public long Seek(long offset, SeekOrigin origin)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = offset > 2147483647L;
		if (flag2)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442723), StringResolver.ResolveString(1506441817));
		}
		switch (origin)
		{
		case SeekOrigin.Begin:
		{
			bool flag3 = offset < 0L;
			if (flag3)
			{
				throw new IOException(StringResolver.ResolveString(1506442734));
			}
			this.position = this.initialIndex + (int)offset;
			break;
		}
		case SeekOrigin.Current:
		{
			// Compared as long so that offset plus position cannot wrap before the check.
			bool flag4 = offset + (long)this.position < (long)this.initialIndex;
			if (flag4)
			{
				throw new IOException(StringResolver.ResolveString(1506442734));
			}
			this.position += (int)offset;
			break;
		}
		case SeekOrigin.End:
		{
			bool flag5 = (long)this.length + offset < (long)this.initialIndex;
			if (flag5)
			{
				throw new IOException(StringResolver.ResolveString(1506442734));
			}
			this.position = this.length + (int)offset;
			break;
		}
		default:
			throw new ArgumentException(StringResolver.ResolveString(1506442698));
		}
		return (long)this.position;
	}
	/// <summary>
	/// Moves the end of data to initialIndex + value, growing the array if needed. When length
	/// grows without a reallocation, the newly exposed bytes are cleared so stale contents from an
	/// earlier, longer length don't reappear; after a reallocation they are already zero. The
	/// cursor is pulled back to the new end if it lay beyond it.
	/// </summary>
	public void SetLength(long value)
	{
		bool flag = !this.writable;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506442539));
		}
		bool flag2 = value > 2147483647L;
		if (flag2)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442499), StringResolver.ResolveString(1506441817));
		}
		// Keeps initialIndex + value within int range.
		bool flag3 = value < 0L || value > (long)(int.MaxValue - this.initialIndex);
		if (flag3)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442510), StringResolver.ResolveString(1506441817));
		}
		int num = this.initialIndex + (int)value;
		bool flag4 = this.EnsureCapacity(num);
		if (!flag4)
		{
			bool flag5 = num > this.length;
			if (flag5)
			{
				Array.Clear(this.buffer, this.length, num - this.length);
			}
		}
		this.length = num;
		bool flag6 = this.position > num;
		if (flag6)
		{
			this.position = num;
		}
	}
	/// <summary>
	/// Copies only the data between initialIndex and length into a new array; it has no open check.
	/// </summary>
	public byte[] ToArray()
	{
		byte[] array = new byte[this.length - this.initialIndex];
		Buffer.BlockCopy(this.buffer, this.initialIndex, array, 0, this.length - this.initialIndex);
		return array;
	}
	/// <summary>
	/// Writes count bytes at the cursor and advances it, extending length when the write runs past
	/// it.
	/// </summary>
	public void Write(byte[] buffer, int offset, int count)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = !this.writable;
		if (flag2)
		{
			throw new Exception(StringResolver.ResolveString(1506442539));
		}
		bool flag3 = buffer == null;
		if (flag3)
		{
			throw new ArgumentNullException(StringResolver.ResolveString(1506442521), StringResolver.ResolveString(1506442170));
		}
		bool flag4 = offset < 0;
		if (flag4)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442596), StringResolver.ResolveString(1506442143));
		}
		bool flag5 = count < 0;
		if (flag5)
		{
			throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1506442607), StringResolver.ResolveString(1506442143));
		}
		bool flag6 = buffer.Length - offset < count;
		if (flag6)
		{
			throw new ArgumentException(StringResolver.ResolveString(1506441361));
		}
		// A negative sum means position + count overflowed int.
		int num = this.position + count;
		bool flag7 = num < 0;
		if (flag7)
		{
			throw new IOException(StringResolver.ResolveString(1506441859));
		}
		bool flag8 = num > this.length;
		if (flag8)
		{
			// If the cursor was past length, the bytes between length and the cursor hold stale
			// data, so they are cleared unless EnsureCapacity just reallocated into a zeroed
			// array. Example: length 10, position 14, count 4 and capacity 32 clear indexes 10–17,
			// then 14–17 are written.
			bool flag9 = this.position > this.length;
			bool flag10 = num > this.capacity && this.EnsureCapacity(num);
			if (flag10)
			{
				flag9 = false;
			}
			bool flag11 = flag9;
			if (flag11)
			{
				Array.Clear(this.buffer, this.length, num - this.length);
			}
			this.length = num;
		}
		// Same small-copy split as Read.
		bool flag12 = count <= 8;
		if (flag12)
		{
			int num2 = count;
			while (--num2 >= 0)
			{
				this.buffer[this.position + num2] = buffer[offset + num2];
			}
		}
		else
		{
			Buffer.BlockCopy(buffer, offset, this.buffer, this.position, count);
		}
		this.position = num;
	}
	/// <summary>
	/// Works like Write for one byte: the array grows once position + 1 exceeds capacity, and a gap
	/// left by seeking past length is cleared when no reallocation happened.
	/// </summary>
	public void WriteByte(byte value)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = !this.writable;
		if (flag2)
		{
			throw new Exception(StringResolver.ResolveString(1506442539));
		}
		bool flag3 = this.position >= this.length;
		if (flag3)
		{
			int num = this.position + 1;
			bool flag4 = this.position > this.length;
			bool flag5 = num >= this.capacity && this.EnsureCapacity(num);
			if (flag5)
			{
				flag4 = false;
			}
			bool flag6 = flag4;
			if (flag6)
			{
				Array.Clear(this.buffer, this.length, this.position - this.length);
			}
			this.length = num;
		}
		byte[] array = this.buffer;
		int num2 = this.position;
		this.position = num2 + 1;
		array[num2] = value;
	}
	/// <summary>
	/// Writes only the data from initialIndex to length, not the whole array.
	/// </summary>
	public void WriteTo(Stream stream)
	{
		bool flag = !this.isOpen;
		if (flag)
		{
			throw new Exception(StringResolver.ResolveString(1506441926));
		}
		bool flag2 = stream == null;
		if (flag2)
		{
			throw new ArgumentNullException(StringResolver.ResolveString(1506442618), StringResolver.ResolveString(1506442565));
		}
		stream.Write(this.buffer, this.initialIndex, this.length - this.initialIndex);
	}
}
