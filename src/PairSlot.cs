/// <summary>
/// Keeps a mode and an untyped data object as one pair that SetClipboard writes together and Reset
/// clears together.
/// </summary>
internal sealed class PairSlot
{
	private ChannelMode item;

	private object state;

	internal ChannelMode GetClipboardMode()
	{
		return this.item;
	}

	public object GetClipboardData()
	{
		return this.state;
	}

	public void Reset()
	{
		// After Reset, the getters return the mode's default value and null until SetClipboard
		// runs again.
		this.item = default(ChannelMode);
		this.state = null;
	}

	public void SetClipboard(ChannelMode mode, object data)
	{
		this.item = mode;
		this.state = data;
	}
}
