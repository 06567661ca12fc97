using System;

/// <summary>
/// Holds one unsigned 16-bit value.
/// </summary>
internal sealed class UInt16Variant : ValueNode
{
	private ushort value;

	public ushort GetValue()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = Convert.ToUInt16(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.UInt16;
	}
}
