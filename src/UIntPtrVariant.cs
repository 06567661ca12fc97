using System;

/// <summary>
/// Holds one unsigned pointer-sized integer.
/// </summary>
internal sealed class UIntPtrVariant : ValueNode
{
	private UIntPtr value;

	public UIntPtr Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = (UIntPtr)value;
	}

	public override ValueKind Kind()
	{
		return ValueKind.UIntPtr;
	}
}
