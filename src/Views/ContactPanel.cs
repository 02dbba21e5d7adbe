using AppConfig.Model;

/// <summary>The page of a channel of type 2, mixed with the digital part first (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_mixed_d nodes.</summary>
public sealed class ContactPanel : ChannelPanel
{
    public ContactPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }

    /// <summary>Takes the channel and refills the page's lists from the document.</summary>
    public void aki(CHANNEL_PARA_T channel)
    {
        RefreshLists(channel);
    }

    /// <summary>Takes the channel; with showValues, shows its values.</summary>
    public void aki(CHANNEL_PARA_T channel, bool showValues)
    {
        ShowChannel(channel, showValues);
    }
}
