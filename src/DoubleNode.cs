/// <summary>
/// Holder for a single double value.
/// </summary>
internal sealed class DoubleNode : ValueNode
{
	private double value;
}
