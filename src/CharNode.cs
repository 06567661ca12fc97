/// <summary>
/// Holder for a single char value.
/// </summary>
internal sealed class CharNode : ValueNode
{
	private char value;
}
