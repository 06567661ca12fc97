/*
 * Holds a 32-bit integer as a value node and turns other inputs into it. SetValue takes a boxed
 * value and casts the listed numeric types directly, passing anything else to Convert.ToInt32.
 * Assign reads another node by its Kind, copies its tag and narrows that node's value to int.
 */
using System;
using System.Collections.Generic;

internal sealed class IntValue : ValueNode
{
	private int _value;

	public int Value()
	{
		return _value;
	}

	public void Value(int value)
	{
		_value = value;
	}

	public override object GetBoxedValue()
	{
		return Value();
	}

	public override void SetValue(Object value)
	{
		// Single and double go through an explicit cast, which drops the fraction toward zero, so
		// 2.7 becomes 2 and -2.7 becomes -2.
		if (value is Int64)
			Value((int) (Int64) value);
		else if (value is UInt16)
			Value((int) (UInt16) value);
		else if (value is UInt32)
			Value((int) (UInt32) value);
		else if (value is UInt64)
			Value((int) (UInt64) value);
		else if (value is Single)
			Value((int) (Single) value);
		else if (value is double)
			Value((int)(double)value);
		else
			Value(Convert.ToInt32(value));
	}

	public override ValueNode Clone()
	{
		IntValue bit = new IntValue();
		bit.Value(_value);
		bit.Tag(Tag());
		return bit;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Int32;
	}

	public override ValueNode Assign(ValueNode valueBase)
	{
		// The tag is copied before the kind is checked, so it is already replaced when an
		// unsupported kind throws below.
		Tag(valueBase.Tag());
		switch (valueBase.Kind())
		{
			case ValueKind.Bool:
				// Convert.ToByte turns true into 1 and false into 0.
				Value(Convert.ToByte(((BoolNode)valueBase).Value()));
				break;
			case ValueKind.Byte:
				Value(((ByteVariant) valueBase).GetByte());
				break;
			case ValueKind.Int16:
				Value(((Int16Value) valueBase).Value());
				break;
			case ValueKind.Int32:
				Value(((IntValue) valueBase).Value());
				break;
			case ValueKind.Double:
				Value((int)((DoubleVariant)valueBase).Value());
				break;
			case ValueKind.UInt16:
				Value(((UInt16Variant) valueBase).GetValue());
				break;
			case ValueKind.Int64:
				// Convert.ToInt32 throws OverflowException when the long lies outside the int
				// range.
				Value(Convert.ToInt32(((LongValue) valueBase).Value()));
				break;
			case ValueKind.DateTime:
				Value(Convert.ToInt32(((DateTimeVariant)valueBase).Value()));
				break;
			case ValueKind.Object:
				Value(Convert.ToInt32(((ObjectValue)valueBase).GetValue()));
				break;
			case ValueKind.IntPtr:
				Value((int)(IntPtr)((PointerValue)valueBase).Value());
				break;
			case ValueKind.UIntPtr:
				Value((int)(uint)(UIntPtr)((UIntPtrVariant)valueBase).Value());
				break;
			case ValueKind.Float:
				Value((int)((FloatNode)valueBase).Value());
				break;
			case ValueKind.Number:
				Value((int)((DoubleNode)valueBase).Value());
				break;
			case ValueKind.UInt64:
				Value((int)((UInt64Variant)valueBase).Value());
				break;
			case ValueKind.Decimal:
				Value((int)((DecimalVariant) valueBase).Value());
				break;
			// These kinds, and any kind not listed, end in ArgumentOutOfRangeException.
			case ValueKind.None:
			case ValueKind.NoValue:
			case ValueKind.String:
			case ValueKind.Enum:
			case ValueKind.Array:
			case ValueKind.List:
			case ValueKind.Struct:
			case ValueKind.Char:
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
