/// <summary>
/// The program edits no field of the UI prompt record, so the page shows only its title.
/// </summary>
public sealed class ChannelSetPanel : TitlePanel
{
	public ChannelSetPanel() : base(1686927150, 1686899795)
	{
	}

	public void LoadSettings(Codeplug codeplug, string modelCode)
	{
	}
}
