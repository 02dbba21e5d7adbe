using AppConfig.Model;

/// <summary>The page of a channel of type 0, digital (CHANNEL_PARA_T.ucChannelType); ConfigEditorForm shows it for its item_ch_digital nodes.</summary>
public sealed class DeviceInfoPanel : ChannelPanel
{
    public DeviceInfoPanel(CHANNEL_PARA_T channel) : base(channel)
    {
    }
}
