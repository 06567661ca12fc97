/// <summary>
/// Editor for one mixed NS channel: the fields every channel has, the default transmit type, and
/// both the digital and the analog part.
/// </summary>
public sealed class ChannelEditPanel3 : ChannelEditPanel
{
	public ChannelEditPanel3(DeviceDescriptor transport) : base(transport, true, true)
	{
	}
}
