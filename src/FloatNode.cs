/// <summary>
/// Stores a float; Convert.ToSingle narrows doubles, so 1e39 becomes infinity and digits beyond
/// about seven are lost.
/// </summary>
internal sealed class FloatNode : ValueNode
{
	private float value;

	public float Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = System.Convert.ToSingle(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Float;
	}
}
