using System.Linq;

namespace TD930_Model
{
	/// <summary>
	/// A scan list of up to 16 channels; 65535 marks an empty slot.
	/// </summary>
	public class DBT_SCAN
	{
		public byte ucScanId;
		public byte[] ucnName = new byte[34];
		public string strName;
		public byte ucChNum;
		public byte ucBeAck;
		public ushort usFirstPriChId;
		public ushort usSecondPriChId;
		public ushort usTxChId;
		public ushort usScanHoldTime;
		public ushort[] usnChArray = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();

		public DBT_SCAN()
		{
		}

		public DBT_SCAN(byte[] name, byte scanId)
		{
			ucnName = name ?? ucnName;
			ucScanId = scanId;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucScanId);
			w.Bytes(ucnName, 34);
			w.U8(ucChNum);
			w.U8(ucBeAck);
			w.U16(usFirstPriChId);
			w.U16(usSecondPriChId);
			w.U16(usTxChId);
			w.U16(usScanHoldTime);
			w.U16s(usnChArray, 16);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucScanId = r.U8();
			ucnName = r.Bytes(34);
			ucChNum = r.U8();
			ucBeAck = r.U8();
			usFirstPriChId = r.U16();
			usSecondPriChId = r.U16();
			usTxChId = r.U16();
			usScanHoldTime = r.U16();
			usnChArray = r.U16s(16);
			return r.Ok;
		}
	}
}
