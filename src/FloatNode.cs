/// <summary>
/// Holder for a single float value.
/// </summary>
internal sealed class FloatNode : ValueNode
{
	private float value;
}
