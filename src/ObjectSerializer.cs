using System;
using System.Runtime.InteropServices;

/// <summary>
/// 结构体与字节数组互相转换
/// </summary>
public static class ObjectSerializer
{
    /// <summary>
    /// 结构体转字节数组
    /// </summary>
    public static byte[] RawSerialize(object anything)
    {
        byte[] rawdatas = new byte[Marshal.SizeOf(anything)];
        GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
        try
        {
            Marshal.StructureToPtr(anything, handle.AddrOfPinnedObject(), false);
        }
        finally
        {
            handle.Free();
        }
        return rawdatas;
    }
    /// <summary>
    /// 字节数组转结构体; null when the bytes are too few
    /// </summary>
    public static object RawDeserialize(byte[] rawdatas, Type anytype)
    {
        if (Marshal.SizeOf(anytype) > rawdatas.Length)
        {
            return null;
        }
        GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
        try
        {
            return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), anytype);
        }
        finally
        {
            handle.Free();
        }
    }
    public static object BytesToStruct(byte[] rawdatas, Type anytype)
    {
        return RawDeserialize(rawdatas, anytype);
    }
}
