/*
 * Wraps another stream and XORs every byte read or written with a mask built from the key and that
 * byte's position, passing all other calls straight through. Because XOR with the same mask undoes
 * itself, data written at some offset reads back as the original bytes at that same offset.
 */
using System;
using System.IO;

using BFDX.Cryptography;

sealed class KeyMaskStream : Stream
{
    private readonly int _secureKey;
    private Stream _stream;
    public KeyMaskStream(Stream s, int secureKey)
    {
        this.SetStream(s);
        _secureKey = secureKey;
    }

    #region 公共方法
    
    public Stream GetInnerStream()
    {
        return this._stream;
    }

    private void SetStream(Stream value)
    {
        this._stream = value;
    }
    #endregion        
    #region override stream methods
    public override bool CanRead { get { return GetInnerStream().CanRead; } }
    public override bool CanSeek { get { return GetInnerStream().CanSeek; } }
    public override bool CanWrite { get { return GetInnerStream().CanWrite; } }
    public override void Flush() { GetInnerStream().Flush(); }
    public override long Length { get { return GetInnerStream().Length; } }
    public override long Position { get { return GetInnerStream().Position; } set { GetInnerStream().Position = value; } }
    /// <summary>
    /// Only the low 8 bits of key OR position survive the cast, so masks repeat every 256 bytes.
    /// For example, key 0x10 at position 3 gives mask 0x13, which turns 0x41 into 0x52.
    /// </summary>
    private byte DoEncrypt(byte b, long p)
    {
        byte temp = (byte)(_secureKey | p);
        return (byte)(b ^ temp);
    }


    public override void Write(byte[] buffer, int offset, int count)
    {
        // Masks a copy so the caller's buffer is left unchanged.
        byte[] data = new byte[count];
        Buffer.BlockCopy(buffer, offset, data, 0, count);
        long p = this.Position;
        for (int i = 0; i < count; i++)
            data[i] = DoEncrypt(data[i], p + i);
        GetInnerStream().Write(data, 0, count);
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        // Position is read before the inner Read advances it, and only the haveRead bytes actually
        // returned are unmasked into the caller's buffer.
        long p = this.Position;
        byte[] data = new byte[count];
        int haveRead = GetInnerStream().Read(data, 0, count);
        for (int i = 0; i < haveRead; i++)
            buffer[i + offset] = DoEncrypt(data[i], p + i);
        return haveRead;
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        return GetInnerStream().Seek(offset, origin);
    }

    public override void SetLength(long value)
    {
        GetInnerStream().SetLength(value);
    }
    #endregion
}
