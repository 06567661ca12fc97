using System;

/// <summary>
/// Holds one signed 8-bit value; ObjectWrapFactory picks it for sbyte.
/// </summary>
internal sealed class DoubleVariant : ValueNode
{
	private sbyte value;

	public sbyte Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = Convert.ToSByte(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.SByte;
	}
}
