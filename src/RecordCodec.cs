using System;
using System.IO;

/// <summary>
/// Writes a record's fields in a fixed little-endian layout, in the order they are written.
/// </summary>
internal sealed class RecordWriter
{
	private readonly MemoryStream stream = new MemoryStream();

	public void U8(byte value)
	{
		stream.WriteByte(value);
	}

	public void Bool(bool value)
	{
		stream.WriteByte(value ? (byte)1 : (byte)0);
	}

	public void U16(ushort value)
	{
		stream.Write(BitConverter.GetBytes(value), 0, 2);
	}

	public void U32(uint value)
	{
		stream.Write(BitConverter.GetBytes(value), 0, 4);
	}

	public void I32(int value)
	{
		stream.Write(BitConverter.GetBytes(value), 0, 4);
	}

	/// <summary>
	/// Writes exactly length bytes: a shorter or null value is zero-padded, a longer one cut.
	/// </summary>
	public void Bytes(byte[] value, int length)
	{
		byte[] field = new byte[length];
		if (value != null)
		{
			Array.Copy(value, field, Math.Min(value.Length, length));
		}
		stream.Write(field, 0, length);
	}

	/// <summary>
	/// Writes exactly count values; missing ones are written as 0.
	/// </summary>
	public void U16s(ushort[] values, int count)
	{
		for (int i = 0; i < count; i++)
		{
			U16(values != null && i < values.Length ? values[i] : (ushort)0);
		}
	}

	public byte[] ToArray()
	{
		return stream.ToArray();
	}
}

/// <summary>
/// Reads the fields that <see cref="RecordWriter"/> wrote. A read past the end, or a null buffer,
/// gives zeros and clears <see cref="Ok"/>, so a caller's ToModel can answer false instead of throwing.
/// </summary>
internal sealed class RecordReader
{
	private readonly byte[] data;

	private int position;

	public RecordReader(byte[] data)
	{
		this.data = data;
		Ok = data != null;
	}

	public bool Ok { get; private set; }

	private bool Take(int length)
	{
		if (!Ok || position + length > data.Length)
		{
			Ok = false;
			return false;
		}
		position += length;
		return true;
	}

	public byte U8()
	{
		return Take(1) ? data[position - 1] : (byte)0;
	}

	public bool Bool()
	{
		return U8() != 0;
	}

	public ushort U16()
	{
		return Take(2) ? BitConverter.ToUInt16(data, position - 2) : (ushort)0;
	}

	public uint U32()
	{
		return Take(4) ? BitConverter.ToUInt32(data, position - 4) : 0u;
	}

	public int I32()
	{
		return Take(4) ? BitConverter.ToInt32(data, position - 4) : 0;
	}

	public byte[] Bytes(int length)
	{
		byte[] field = new byte[length];
		if (Take(length))
		{
			Array.Copy(data, position - length, field, 0, length);
		}
		return field;
	}

	public ushort[] U16s(int count)
	{
		ushort[] values = new ushort[count];
		for (int i = 0; i < count; i++)
		{
			values[i] = U16();
		}
		return values;
	}
}
