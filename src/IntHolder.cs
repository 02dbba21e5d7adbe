/// <summary>
/// Holds one integer that callers set and read back; GetZero always returns 0.
/// </summary>
internal sealed class IntHolder
{
    private int nowSnNum;
    public static int GetZero()
    {
        return 0;
    }
    public int GetStoredValue()
    {
        return nowSnNum;
    }
    public void SetStoredValue(int n)
    {
        nowSnNum = n;
    }
}
