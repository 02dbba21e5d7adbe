/// <summary>
/// <br标志掩码辅助类。/>
/// </summary>
internal static class FlagMasks
{
    /// <summary>
    /// <br取出整数高字节中的类型标志。/>
    /// </summary>
    /// <param name="pIntegerValue">整数值。</param>
    /// <returns>类型枚举值。</returns>
    public static AlarmKind ExtractKindFlag(int pIntegerValue)
    {
        // Only the top byte is kept and the value is not shifted down. For example, 0x12345678
        // becomes 0x12000000, not 0x12.
        int value = (pIntegerValue & unchecked((int)0xff000000));

        return (AlarmKind)value;
    }
}
