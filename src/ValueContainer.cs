/// <summary>
/// Holds one boxed struct; ObjectWrapFactory picks it for value types that no other node takes.
/// </summary>
internal sealed class ValueContainer : ValueNode
{
	private object value;

	public ValueContainer(object value)
	{
		this.value = value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = value;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Struct;
	}
}
