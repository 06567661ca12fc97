using System;
/// <summary>
/// data range selection settings
/// </summary>
public sealed class IntRange
{
	private int _minimum;
	private int _maximum;
	/// <summary>
	/// initialize a new IntRange instance
	/// </summary>
	/// <param name="minimum">minimum data</param>
	/// <param name="maximum">maximum data</param>
	public IntRange(int minimum, int maximum)
	{
		// Only a strictly ascending pair is stored; equal or reversed bounds leave both at zero,
		// so (5, 5) and (9, 2) both read as 0..0.
		if (minimum < maximum)
		{
			_minimum = minimum;
			_maximum = maximum;
		}
	}

	/// <summary>
	/// Built through the constructor with equal bounds, so it is the 0..0 range; Equals treats any
	/// other 0..0 range as equal to it.
	/// </summary>
	private static IntRange _invalidRange = new IntRange(0, 0);

	/// <summary>
	/// get invalid range
	/// </summary>
	public static IntRange InvalidRange
	{
		get
		{
			return _invalidRange;
		}
	}
	/// <summary>
	/// get minimum range data
	/// </summary>
	public int Minimum
	{
		get
		{
			return _minimum;
		}
	}
	/// <summary>
	/// get maximum range data
	/// </summary>
	public int Maximum
	{
		get
		{
			return _maximum;
		}
	}

	public override string ToString()
	{
		// The band as the model dialogs list and parse it, e.g. "136-174".
		return _minimum + "-" + _maximum;
	}
	/// <summary>
	/// get binary data
	/// </summary>
	/// <returns>binary array</returns>
	public byte[] ToBytes()
	{
		var bytes = new byte[4];
		BitConverter.GetBytes((ushort)_minimum).CopyTo(bytes, 0);
		BitConverter.GetBytes((ushort)_maximum).CopyTo(bytes, 2);
		return bytes;
	}
	/// <summary>
	/// verify the value is in the scope of current range
	/// </summary>
	/// <param name="value">specified data</param>
	/// <returns>if the data is in range, return false; otherwise, return true and value is the nearest data.</returns>
	public bool TryClampDecimal(ref decimal value)
	{
		// The upper bound is checked first, so a value above the maximum returns true with the
		// maximum even when the range is 0..0.
		if (value > _maximum)
		{
			value = _maximum;
			return true;
		}
		if (value < _minimum)
		{
			value = _minimum;
			return true;
		}
		return false;
	}

	public override bool Equals(object obj)
	{
		var range = obj as IntRange;
		if (range == null)
			return false;
		return Minimum == range.Minimum && Maximum == range.Maximum;
	}

	public bool Matches(int minimum, int maximum)
	{
		return Minimum == minimum && Maximum == maximum;
	}

	/// <summary>
	/// Equals compares bounds but the hash is per instance, so two equal ranges can land in
	/// different hash buckets.
	/// </summary>
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
}
