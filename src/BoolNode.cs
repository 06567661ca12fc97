/// <summary>
/// Stores a bool; SetValue uses Convert.ToBoolean, so null gives false and any nonzero number gives
/// true.
/// </summary>
internal sealed class BoolNode : ValueNode
{
	private bool value;

	public bool Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = System.Convert.ToBoolean(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Boolean;
	}
}
