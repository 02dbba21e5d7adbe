using AppConfig.Model;

/// <summary>The page of a channel of type 1, analog (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_analog nodes.</summary>
public sealed class RxGroupPanel : ChannelPanel
{
    public RxGroupPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }

    /// <summary>Takes the channel and refills the page's lists from the document.</summary>
    public void cfz(CHANNEL_PARA_T channel)
    {
        RefreshLists(channel);
    }

    /// <summary>Takes the channel; with showValues, shows its values.</summary>
    public void cfz(CHANNEL_PARA_T channel, bool showValues)
    {
        ShowChannel(channel, showValues);
    }
}
