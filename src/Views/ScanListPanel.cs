using AppConfig.Model;

/// <summary>The page of a channel of type 3, mixed with the analog part first (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_mixed_a nodes.</summary>
public sealed class ScanListPanel : ChannelPanel
{
    public ScanListPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }
}
