internal sealed class PairSlot
{
	private ChannelMode item;

	private object state;

	internal ChannelMode GetItem()
	{
		return this.item;
	}

	public object GetState()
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
	public void Assign(ChannelMode A_0, object A_1)
	{
		this.item = A_0;
		this.state = A_1;
	}
}
