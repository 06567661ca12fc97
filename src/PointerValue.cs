/*
 * Holds a native-sized integer in the ValueNode hierarchy and converts other node kinds into it.
 * Assign copies the source's tag, then switches on the source's Kind, casts the source to the
 * matching concrete node type and converts its number to the pointer. Clone and the boxed get and
 * set work on the same single field.
 */
using System;

internal sealed class PointerValue : ValueNode
{
    private IntPtr value;

    public IntPtr Value()
    {
        return value;
    }

    public void Value(IntPtr a)
    {
        value = a;
    }

    public override ValueNode Clone()
    {
        PointerValue copy = new PointerValue();
        copy.Value(value);
        // The copy gets the original's tag as well as its value.
        copy.Tag(Tag());
        return copy;
    }

    public override object GetBoxedValue()
    {
        return Value();
    }

    public override void SetValue(object a)
    {
        // This unboxes, so the argument must be a boxed IntPtr; any other type throws
        // InvalidCastException.
        Value((IntPtr)a);
    }

    public override ValueKind Kind()
    {
        return ValueKind.Pointer;
    }

    public override ValueNode Assign(ValueNode a)
    {
        // The tag is copied before the kind is checked, so a kind that throws below still leaves
        // this node with the source's tag.
        Tag(a.Tag());
        switch (a.Kind())
        {
            case ValueKind.Pointer:
                value = ((PointerValue)a).Value();
                break;
            case ValueKind.Byte:
                // Narrow integer kinds widen through int first; for example, a byte of 200 becomes
                // pointer 200.
                value = (IntPtr)(int)((ByteVariant)a).GetByte();
                break;
            case ValueKind.Int16:
                value = (IntPtr)(int)((Int16Value)a).Value();
                break;
            case ValueKind.Int32:
                value = (IntPtr)((IntValue)a).Value();
                break;
            case ValueKind.DoubleVariant:
                // The cast truncates floating values toward zero, so 3.9 becomes 3.
                value = (IntPtr)(int)((DoubleVariant)a).Value();
                break;
            case ValueKind.UInt16:
                value = (IntPtr)(int)((UInt16Variant)a).GetValue();
                break;
            case ValueKind.Decimal:
                value = (IntPtr)(long)((DecimalVariant)a).Value();
                break;
            case ValueKind.Int64:
                value = (IntPtr)((LongValue)a).Value();
                break;
            case ValueKind.UInt64:
                value = (IntPtr)(long)((UInt64Variant)a).Value();
                break;
            case ValueKind.Object:
                value = (IntPtr)((ObjectValue)a).GetValue();
                break;
            case ValueKind.Float:
                value = (IntPtr)(long)((FloatNode)a).Value();
                break;
            case ValueKind.DateTime:
                value = new IntPtr(Convert.ToInt64((object)((DateTimeVariant)a).Value()));
                break;
            case ValueKind.Double:
                value = (IntPtr)(long)((DoubleNode)a).Value();
                break;
            case ValueKind.MethodBase:
                value = ((MethodBaseValue)a).GetMethodPointer();
                break;
            default:
                // Any kind without a case here throws, and the stored value is left unchanged.
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
