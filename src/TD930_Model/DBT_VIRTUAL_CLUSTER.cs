using System;
using System.Globalization;
using System.Linq;

namespace TD930_Model
{
	/// <summary>
	/// The virtual cluster settings. AuthKey is 32 hexadecimal digits, carried as 16 bytes; missing
	/// digits count as F. ScanList holds 16 channel ids and ends at the first 65535.
	/// </summary>
	public class DBT_VIRTUAL_CLUSTER
	{
		public ushort BelongGroup;
		public ushort Interval = 3600;
		public byte Threshold;
		public string AuthKey;
		public ushort[] ScanList = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(BelongGroup);
			w.U16(Interval);
			w.U8(Threshold);
			string key = (AuthKey ?? string.Empty).PadRight(32, 'F');
			for (int i = 0; i < 16; i++)
			{
				byte value;
				w.U8(byte.TryParse(key.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : byte.MaxValue);
			}
			w.U16s(ScanList, 16);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			BelongGroup = r.U16();
			Interval = r.U16();
			Threshold = r.U8();
			AuthKey = BitConverter.ToString(r.Bytes(16)).Replace("-", string.Empty);
			ScanList = r.U16s(16);
			return r.Ok;
		}
	}
}
