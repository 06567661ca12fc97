/// <summary>
/// Holder for a single bool value.
/// </summary>
internal sealed class BoolNode : ValueNode
{
	private bool value;
}
