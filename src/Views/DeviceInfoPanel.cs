using AppConfig.Model;

/// <summary>The page of a channel of type 0, digital (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_digital nodes.</summary>
public sealed class DeviceInfoPanel : ChannelPanel
{
    public DeviceInfoPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }

    /// <summary>Takes the channel and refills the page's lists from the document.</summary>
    public void bci(CHANNEL_PARA_T channel)
    {
        RefreshLists(channel);
    }

    /// <summary>Takes the channel; with showValues, shows its values.</summary>
    public void bci(CHANNEL_PARA_T channel, bool showValues)
    {
        ShowChannel(channel, showValues);
    }
}
