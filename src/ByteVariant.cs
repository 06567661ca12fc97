/// <summary>
/// Wraps one byte as a ValueNode and converts other values into it. Clone builds a new instance
/// with the same byte and tag. SetValue narrows boxed integer and floating types with explicit
/// casts, so in the default unchecked context an int of 300 becomes 44 (300 − 256). Any other
/// object goes to Convert.ToByte, which throws when it cannot convert or the value is out of range.
/// Assign first takes the source's tag, then converts by the source's Kind, with true giving 1.
/// Kinds it does not handle throw ArgumentOutOfRangeException after the tag is already taken.
/// </summary>
internal sealed class ByteVariant : ValueNode
{
    private byte value;

    public byte GetByte()
    {
        return value;
    }

    public void SetByte(byte some)
    {
        value = some;
    }

    public override ValueNode Clone()
    {
        var copy = new ByteVariant();
        copy.SetByte(value);
        copy.Tag(Tag());

        return copy;
    }

    public override object GetBoxedValue()
    {
        return GetByte();
    }

    public override void SetValue(object some)
    {
        if (some is short)
        {
            SetByte((byte)(short)some);
            return;
        }
        if (some is int)
        {
            SetByte((byte)(int)some);
            return;
        }
        if (some is long)
        {
            SetByte((byte)(long)some);
            return;
        }
        if (some is ushort)
        {
            SetByte((byte)(ushort)some);
            return;
        }
        if (some is uint)
        {
            SetByte((byte)(uint)some);
            return;
        }
        if (some is ulong)
        {
            SetByte((byte)(ulong)some);
            return;
        }
        if (some is float)
        {
            SetByte((byte)(float)some);
            return;
        }
        if (some is double)
        {
            SetByte((byte)(double)some);
            return;
        }
        SetByte(System.Convert.ToByte(some));
    }

    public override ValueKind Kind()
    {
        return ValueKind.Byte;
    }

    public override ValueNode Assign(ValueNode some)
    {
        Tag(some.Tag());
        switch (some.Kind())
        {
            case ValueKind.Boolean:
                SetByte(System.Convert.ToByte(((BoolNode)some).Value()));
                break;
            case ValueKind.Byte:
                SetByte(((ByteVariant)some).GetByte());
                break;
            case ValueKind.Int16:
                SetByte((byte)((Int16Value)some).Value());
                break;
            case ValueKind.Int32:
                SetByte((byte)((IntValue)some).Value());
                break;
            case ValueKind.Int64:
                SetByte((byte)((LongValue)some).Value());
                break;
            case ValueKind.SByte:
                SetByte((byte)((DoubleVariant)some).Value());
                break;
            case ValueKind.DateTime:
                SetByte(System.Convert.ToByte((object)((DateTimeVariant)some).Value()));
                break;
            case ValueKind.Double:
                SetByte((byte)((DoubleNode)some).Value());
                break;
            case ValueKind.Float:
                SetByte((byte)((FloatNode)some).Value());
                break;
            case ValueKind.IntPtr:
                SetByte((byte)(int)((PointerValue)some).Value());
                break;
            case ValueKind.UIntPtr:
                SetByte((byte)(uint)((UIntPtrVariant)some).Value());
                break;
            case ValueKind.UInt16:
                SetByte((byte)((UInt16Variant)some).GetValue());
                break;
            case ValueKind.Decimal:
                SetByte((byte)((DecimalVariant)some).Value());
                break;
            case ValueKind.UInt64:
                SetByte((byte)((UInt64Variant)some).Value());
                break;
            case ValueKind.Object:
                SetByte(System.Convert.ToByte(((ObjectValue)some).GetValue()));
                break;
            case ValueKind.String:
            case ValueKind.Char:
            case ValueKind.Guid:
            case ValueKind.Array:
            case ValueKind.Type:
            case ValueKind.Void:
            case ValueKind.Null:
            case ValueKind.Struct:
            default:
                throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }
}
