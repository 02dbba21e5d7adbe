using AppConfig.Model;

/// <summary>The page of a channel of type 3, mixed with the analog part first (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_mixed_a nodes.</summary>
public sealed class ScanListPanel : ChannelPanel
{
    public ScanListPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }

    /// <summary>Takes the channel and refills the page's lists from the document.</summary>
    public void bpk(CHANNEL_PARA_T channel)
    {
        RefreshLists(channel);
    }

    /// <summary>Takes the channel; with showValues, shows its values.</summary>
    public void bpk(CHANNEL_PARA_T channel, bool showValues)
    {
        ShowChannel(channel, showValues);
    }
}
