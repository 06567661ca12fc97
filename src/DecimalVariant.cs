using System;

/// <summary>
/// Holds one unsigned 32-bit value; ObjectWrapFactory picks it for uint.
/// </summary>
internal sealed class DecimalVariant : ValueNode
{
	private uint value;

	public uint Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = Convert.ToUInt32(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Decimal;
	}
}
