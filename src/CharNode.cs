/// <summary>
/// Stores a char; Convert.ToChar turns null into '\0' and throws on integers outside 0 to 65535.
/// </summary>
internal sealed class CharNode : ValueNode
{
	private char value;

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = System.Convert.ToChar(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Char;
	}
}
