/*
 * Turns a value and an optional declared type into a ValueNode wrapper. An existing ValueNode is
 * returned unchanged, and a missing type is taken from the value. Otherwise the result of
 * TypeRankHelper.ElementTypeOrSelf is tested against an ordered chain of type checks, and the
 * first match picks the node class. The enum and other value-type branches return at once with the
 * value already inside the node; every other branch makes an empty node and then stores a non-null
 * value through SetValue.
 */
using System;
using System.Runtime.Serialization;


internal static class ObjectWrapFactory
{
    static bool IsType<T>(Type type)
    {
        Type t = typeof(T);
        // Matches the exact type or any type derived from T, so IsType<Array> accepts int[] and
        // IsType<Enum> accepts every enum type.
        return type == t || type.IsSubclassOf(t);
    }
    public static ValueNode WrapValue(object value, Type type)
    {
        ValueNode serializer = null;
        {
            var s = value as ValueNode;
            serializer = s;
            if (serializer != null)
                return serializer;
        }

        if (type == null)
        {
            if (value != null)
                type = value.GetType();
            else
                return new ObjectValue(); // 不能推断类型
        }
        type = TypeRankHelper.ElementTypeOrSelf(type);

        if (type == TypeChecks.ListType)
        {
            serializer = new ObjectValue();
            // When the runtime value is not exactly TypeChecks.ListType, its real type is recorded
            // through AlternateType so it is not lost.
            if (value != null && value.GetType() != TypeChecks.ListType)
                serializer.AlternateType(value.GetType());
        }
        else if (IsType<Array>(type))
            serializer = new ArrayNode();
        else if (IsType<string>(type))
            serializer = new StringValue();
        else if (IsType<IntPtr>(type))
            serializer = new PointerValue();
        else if (IsType<UIntPtr>(type))
            serializer = new UIntPtrVariant();
        else if (IsType<ulong>(type))
            serializer = new UInt64Variant();
        else if (IsType<uint>(type))
            serializer = new DecimalVariant();
        else if (IsType<ushort>(type))
            serializer = new UInt16Variant();
        else if (IsType<long>(type))
            serializer = new LongValue();
        else if (IsType<int>(type))
            serializer = new IntValue();
        else if (IsType<short>(type))
            serializer = new Int16Value();
        else if (IsType<byte>(type))
            serializer = new ByteVariant();
        else if (IsType<sbyte>(type))
            serializer = new DoubleVariant();
        else if (IsType<double>(type))
            serializer = new DoubleNode();
        else if (IsType<float>(type))
            serializer = new FloatNode();
        else if (IsType<bool>(type))
            serializer = new BoolNode();
        else if (IsType<char>(type))
            serializer = new CharNode();
        else if (TypeChecks.IsGenericListType(type))
        {
            var fs = new ObjectValue();
            fs.AlternateType(type);
            serializer = fs;
        }
        else if (IsType<Enum>(type))
        {
            Enum v;
            // A null value becomes the enum's default instance, an Enum value with
            // TypeChecks.SetType is kept as is, and anything else, such as an int 2, is converted
            // through Enum.ToObject.
            if (value == null)
                v = (Enum)Activator.CreateInstance(type);
            else if (type == TypeChecks.SetType && value is Enum)
                v = (Enum)value;
            else
                v = (Enum)Enum.ToObject(type, value);
            serializer = new DateTimeVariant(v);
            return serializer;
        }
        else if (IsType<ValueType>(type))
        {
            if (value == null)
            {
                object ins;
                // TypeChecks.DictionaryType is created without running any constructor, while
                // other value types get the Activator default.
                if (type == TypeChecks.DictionaryType)
                {
                    ins = FormatterServices.GetSafeUninitializedObject(TypeChecks.DictionaryType);
                }
                else
                    ins = Activator.CreateInstance(type);
                serializer = new ValueContainer(ins);
            }
            else
            {
                // The value's actual runtime type may differ from the type being wrapped.
                if (value.GetType() != type) //值实例的真正类型，可能和type不相同
                {
                    try
                    {
                        // If Convert.ChangeType throws, the exception is swallowed and the
                        // unconverted value is stored instead.
                        value = Convert.ChangeType(value, type);
                    }
                    catch { }
                }
                serializer = new ValueContainer(value);
            }
            return serializer;
        }
        else
            serializer = new ObjectValue();

        // A null value is never passed to SetValue, so the node keeps whatever state its
        // constructor gave it.
        if (value != null)
            serializer.SetValue(value);
        return serializer;
    }
}
