/// <summary>
/// 值变化参数: which value of a ChannelValueHolder changes (its index, or ChannelValueHolder.NoSelection())
/// and the slider position it changes to
/// </summary>
internal sealed class RequestArgs
{
    private int selection;
    private int position;

    public RequestArgs(int selection, int position)
    {
        this.selection = selection;
        this.position = position;
    }

    public int GetSelection() =>
        this.selection;

    public int GetPosition() =>
        this.position;
}
