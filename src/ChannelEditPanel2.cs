/// <summary>
/// Editor for one analog NS channel: the fields every channel has and the analog part.
/// </summary>
public sealed class ChannelEditPanel2 : ChannelEditPanel
{
	public ChannelEditPanel2(DeviceDescriptor transport) : base(transport, false, true)
	{
	}
}
