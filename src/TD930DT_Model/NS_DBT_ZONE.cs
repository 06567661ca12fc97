using System.Collections.Generic;

namespace TD930DT_Model
{
	/// <summary>
	/// One zone. The record holds MaxChCount channel ids (16 or 32, fixed when the zone is built);
	/// usnChArray keeps 64 slots, 65535 marking an empty one. strZoneName, LstChannel and Position
	/// are not stored: callers decode the name from ucnName and rebuild LstChannel from usnChArray.
	/// </summary>
	public class NS_DBT_ZONE
	{
		public byte ucZoneId;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strZoneName;

		public byte ucChNum;

		public ushort[] usnChArray;

		public int MaxChCount;

		public IList<NS_DBT_CHANNEL> LstChannel = new List<NS_DBT_CHANNEL>();

		public int Position;

		public NS_DBT_ZONE(byte zoneId, byte[] name, int maxChCount)
		{
			ucZoneId = zoneId;
			ucnName = name;
			MaxChCount = maxChCount;
			usnChArray = EmptyChannelArray();
		}

		private static ushort[] EmptyChannelArray()
		{
			ushort[] array = new ushort[64];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = 65535;
			}
			return array;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucZoneId);
			w.Bytes(ucnName, 34);
			w.U8(ucChNum);
			w.U16s(usnChArray, MaxChCount);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucZoneId = r.U8();
			ucnName = r.Bytes(34);
			ucChNum = r.U8();
			usnChArray = EmptyChannelArray();
			r.U16s(MaxChCount).CopyTo(usnChArray, 0);
			return r.Ok;
		}
	}
}
