using System.Collections.Generic;
using System.Linq;

namespace TD930_Model
{
	/// <summary>
	/// A zone. Its channels are kept in LstZoneChannel; the record carries their ids, which callers
	/// put into usnChArray (64 slots) or, for a special model without the layout flag, into usnChId
	/// (16 slots). 65535 marks an empty slot.
	/// </summary>
	public class DBT_ZONE
	{
		public byte ucZoneId;
		public byte ucChNum;
		public byte[] ucnZoneName = new byte[34];
		public string strName;
		public int Position;
		public ushort[] usnChArray = Enumerable.Repeat(ushort.MaxValue, 64).ToArray();
		public ushort[] usnChId = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();
		public IList<DBT_CHANNEL> LstZoneChannel = new List<DBT_CHANNEL>();

		public DBT_ZONE()
		{
		}

		public DBT_ZONE(byte zoneId, byte[] name)
		{
			ucZoneId = zoneId;
			ucnZoneName = name ?? ucnZoneName;
		}

		public ushort usZoneId
		{
			get { return ucZoneId; }
		}

		/// <summary>
		/// Writes usnChId instead of usnChArray when the model label is a special one and bUseRectNum
		/// is not set, as PayloadSerializer.EncodeZone fills them. The version changes nothing.
		/// </summary>
		public byte[] ToBytes(string lastLang, byte totalLang, bool bUseRectNum)
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucZoneId);
			w.U8(ucChNum);
			w.Bytes(ucnZoneName, 34);
			if (ModelLabel.IsSpecial(lastLang) && !bUseRectNum)
			{
				w.U16s(usnChId, 16);
			}
			else
			{
				w.U16s(usnChArray, 64);
			}
			return w.ToArray();
		}

		public bool ToModel(string devType, byte isChinese, byte[] data, bool analogAndDMR)
		{
			RecordReader r = new RecordReader(data);
			ucZoneId = r.U8();
			ucChNum = r.U8();
			ucnZoneName = r.Bytes(34);
			if (ModelLabel.IsSpecial(devType) && !analogAndDMR)
			{
				usnChId = r.U16s(16);
			}
			else
			{
				usnChArray = r.U16s(64);
			}
			return r.Ok;
		}
	}
}
