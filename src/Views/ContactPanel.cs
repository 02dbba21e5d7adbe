using AppConfig.Model;

/// <summary>The page of a channel of type 2, mixed with the digital part first (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_mixed_d nodes.</summary>
public sealed class ContactPanel : ChannelPanel
{
    public ContactPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }
}
