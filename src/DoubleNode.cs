/// <summary>
/// Holder for a single double value.
/// </summary>
internal sealed class DoubleNode : ValueNode
{
	private double value;

	public double Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = System.Convert.ToDouble(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Double;
	}
}
