using System.Linq;

namespace TD930_Model
{
	/// <summary>
	/// A digital contact group of 16 contact slots; 65535 marks an empty slot.
	/// </summary>
	public class DcgRecord
	{
		public byte ucDcgId;
		public byte[] ucnName = new byte[34];
		public string strName;
		public ushort[] usnContactArray = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();

		public DcgRecord()
		{
		}

		public DcgRecord(byte dcgId, byte[] name)
		{
			ucDcgId = dcgId;
			ucnName = name ?? ucnName;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucDcgId);
			w.Bytes(ucnName, 34);
			w.U16s(usnContactArray, 16);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucDcgId = r.U8();
			ucnName = r.Bytes(34);
			usnContactArray = r.U16s(16);
			return r.Ok;
		}
	}
}
