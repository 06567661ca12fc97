/*
 * Stores an array payload by reference and reports it as the Array kind.
 */
using System;

internal sealed class ArrayNode : ValueNode
{
	private Array value;

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		// Null is stored as is; a non-array argument throws InvalidCastException.
		this.value = (Array)value;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Array;
	}
}
