/*
 * Holds a signed 64-bit integer as a ValueNode. SetValue converts a boxed input. Assign copies
 * both tag and value from another node: it switches on that node's Kind and casts it to the
 * concrete type that kind implies. Clone copies the value and the tag. Kind reports DecimalS32,
 * which is also the case Assign uses to copy between two LongValue nodes.
 */
using System;

internal sealed class LongValue : ValueNode
{
	private long longValue;

	public long Value()
	{
		return longValue;
	}

	public void Value(long value)
	{
		longValue = value;
	}

	public override object GetBoxedValue()
	{
		return Value();
	}

	public override void SetValue(object value)
	{
		// Unsigned and floating inputs use direct casts, which truncate toward zero (2.7 gives 2),
		// whereas Convert.ToInt64 would round (2.7 gives 3). A ulong above long.MaxValue wraps to
		// a negative value.
		if (value is ulong)
		{
			Value((long)(ulong)value);
			return;
		}
		if (value is float)
		{
			Value((long)(float)value);
			return;
		}
		if (value is double)
		{
			Value((long)(double)value);
			return;
		}
		// Convert.ToInt64 returns 0 for null, parses strings, and throws for types it cannot
		// convert.
		Value(Convert.ToInt64(value));
	}

	public override ValueNode Clone()
	{
		LongValue obj = new LongValue();
		obj.Value(longValue);
		obj.Tag(Tag());
		return obj;
	}

	public override ValueKind Kind()
	{
		return ValueKind.DecimalS32;
	}

	public override ValueNode Assign(ValueNode other)
	{
		// The tag is copied before the kind is checked, so it changes even when the switch below
		// throws.
		Tag(other.Tag());
		// Each case assumes the node's concrete type matches its kind; a mismatch throws
		// InvalidCastException.
		switch (other.Kind())
		{
		case ValueKind.Enum:
			Value((long)Convert.ToByte(((BoolNode)other).Value()));
			break;
		case ValueKind.ArrayByte:
			Value((long)((ByteVariant)other).GetByte());
			break;
		case ValueKind.DecimalU32:
			Value((long)((Int16Value)other).Value());
			break;
		case ValueKind.DecimalU8:
			Value((long)((IntValue)other).Value());
			break;
		case ValueKind.DecimalS64:
			Value((long)((DoubleVariant)other).Value());
			break;
		case ValueKind.StructGpsData:
			Value((long)((UInt16Variant)other).GetValue());
			break;
		case ValueKind.StructDBTCavityCF:
			Value((long)((DecimalVariant)other).Value());
			break;
		case ValueKind.DecimalS32:
			Value(((LongValue)other).Value());
			break;
		case ValueKind.DecimalU16:
			Value((long)((UInt64Variant)other).Value());
			break;
		case ValueKind.Single:
			Value(Convert.ToInt64(((DateTimeVariant)other).Value()));
			break;
		case ValueKind.Double:
			Value(Convert.ToInt64(((ObjectValue)other).GetValue()));
			break;
		case ValueKind.DecimalIntPtr:
			Value((long)((PointerValue)other).Value());
			break;
		case ValueKind.DecimalUIntPtr:
			Value((long)(ulong)((UIntPtrVariant)other).Value());
			break;
		case ValueKind.StructCavityCF:
			Value((long)((FloatNode)other).Value());
			break;
		case ValueKind.StructGpsData2:
			Value((long)((DoubleNode)other).Value());
			break;
		// These listed kinds, and any kind not handled above, are rejected.
		case ValueKind.Another:
		case ValueKind.Number:
		case ValueKind.Decimal:
		case ValueKind.Logic:
		case ValueKind.Lambda:
		case ValueKind.StringU16:
		case ValueKind.String:
		case ValueKind.User:
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
