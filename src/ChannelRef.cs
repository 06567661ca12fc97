/// <summary>
/// Pairs a RankKind target with an integer slot; a default value holds 0 in both fields.
/// </summary>
internal struct ChannelRef
{
	public RankKind Target;

	public int Slot;
}
