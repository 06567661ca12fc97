using System.Collections.Generic;

namespace Protocol_Model
{
	/// <summary>
	/// One RF table: ucTableId, a reserved byte, the entry count and entry size (u16 each), two
	/// reserved bytes, then the entries (u32 frequency, u16 value, two padding bytes).
	/// </summary>
	public class DBT_RF_DATA
	{
		public byte ucTableId;

		public byte ucSubItemCnt;

		public IList<CCP_DB_RF_PARA> lstRMPara = new List<CCP_DB_RF_PARA>();

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucTableId);
			w.U8(0);
			w.U16((ushort)lstRMPara.Count);
			w.U16(8);
			w.U16(0);
			foreach (CCP_DB_RF_PARA para in lstRMPara)
			{
				w.U32(para.ulFreq);
				w.U16(para.usParaValue);
				w.U16(0);
			}
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucTableId = r.U8();
			r.U8();
			ushort count = r.U16();
			ushort itemSize = r.U16();
			r.U16();
			if (itemSize < 6)
			{
				return false;
			}
			lstRMPara = new List<CCP_DB_RF_PARA>();
			for (int i = 0; i < count && r.Ok; i++)
			{
				CCP_DB_RF_PARA para = new CCP_DB_RF_PARA();
				para.ulFreq = r.U32();
				para.usParaValue = r.U16();
				r.Bytes(itemSize - 6);
				lstRMPara.Add(para);
			}
			ucSubItemCnt = (byte)count;
			return r.Ok;
		}
	}
}
