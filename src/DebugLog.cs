/// <summary>
/// デバッグ出力
/// </summary>
internal sealed class DebugLog
{
    /// <summary>
    /// Calls compile away unless DEBUG is defined; the body is empty.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    public static void Write(string message)
    {
    }
}
