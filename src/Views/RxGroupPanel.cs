using AppConfig.Model;

/// <summary>The page of a channel of type 1, analog (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_analog nodes.</summary>
public sealed class RxGroupPanel : ChannelPanel
{
    public RxGroupPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }
}
