/*
 * Exposes one element of a shared multi-dimensional Array as a value node: the array and index
 * vector are kept by reference, reads and writes go through Array.GetValue and SetValue with that
 * vector, and Clone and Assign copy the references, so both nodes address the same element.
 */
using System;
using JALBETIX.Common;
using JALBETIX.Windows.Forms;

/// <summary>
/// 数组元素, 数组需要特殊处理
/// </summary>
internal sealed class SN_SubChannelByte : ArrayElementNode
{
	private Array arrayValues;

	private int[] indexValues;

	public Array GetArrayValues()
	{
		return this.arrayValues;
	}

	public void SetArrayValues(Array value)
	{
		arrayValues = value;
	}

	public int[] GetIndexValues()
	{
		return this.indexValues;
	}

	public void SetIndexValues(int[] value)
	{
		indexValues = value;
	}

	public override object GetBoxedValue()
	{
		// Both arrays must be set first, and the index vector's length must equal the array's
		// rank.
		return this.GetArrayValues().GetValue(this.GetIndexValues());
	}

	public override void SetValue(object value)
	{
		this.GetArrayValues().SetValue(value, this.GetIndexValues());
	}


	public override ValueNode Clone()
	{
		SN_SubChannelByte copy = new SN_SubChannelByte();
		copy.SetArrayValues(this.GetArrayValues());
		copy.SetIndexValues(this.GetIndexValues());
		copy.Data(Data());
		copy.Tag(this.Tag());
		return copy;
	}

	public override ValueKind Kind()
	{
		return ValueKind.ModelSN_SubChannelByte;
	}
	
	public override ValueNode Assign(ValueNode source)
	{
		// Tag is copied before the kind check, so it changes even when the method throws.
		this.Tag(source.Tag());
		ValueKind dt = source.Kind();
		if (dt == ValueKind.ModelSN_SubChannelByte)
		{
			SN_SubChannelByte sn = (SN_SubChannelByte)source;
            this.SetArrayValues(sn.GetArrayValues());
            this.SetIndexValues(sn.GetIndexValues());
			this.Data(sn.Data());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

    public override bool IsValueEqual(ArrayElementNode t2)
    {
        SN_SubChannelByte realT2 = (SN_SubChannelByte)t2;
        // Array == compares references, so nodes over distinct arrays with equal contents are
        // unequal.
        return this.GetArrayValues() == realT2.GetArrayValues() && IntArrayComparer.ArrayEquals(this.GetIndexValues(), realT2.GetIndexValues());
    }
}
