using System;

/// <summary>
/// Holds one enum value; ObjectWrapFactory picks it for enum types and gives the value to the
/// constructor, which fixes the enum type.
/// </summary>
internal sealed class DateTimeVariant : ValueNode
{
	private Enum value;

	public DateTimeVariant(Enum value)
	{
		this.value = value;
	}

	public Enum Value()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetValue(object value)
	{
		this.value = (Enum)Enum.ToObject(this.value.GetType(), value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.DateTime;
	}
}
