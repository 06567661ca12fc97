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

	/// <summary>
	/// Both fields return to their initial values, the same state as a newly constructed slot.
	/// </summary>
	public void Reset()
	{
		this.item = default(ChannelMode);
		this.state = null;
	}

	/// <summary>
	/// Sets both parts together so the mode and its value always change as a pair.
	/// </summary>
	public void SetClipboard(ChannelMode A_0, object A_1)
	{
		this.item = A_0;
		this.state = A_1;
	}

	internal ChannelMode atf()
	{
		return this.item;
	}

	public object kai()
	{
		return this.state;
	}

	public void atf(ChannelMode A_0, object A_1)
	{
		this.SetClipboard(A_0, A_1);
	}
}
