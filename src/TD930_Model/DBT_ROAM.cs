using System.Linq;

namespace TD930_Model
{
	/// <summary>
	/// A roam list of up to 16 channels; 65535 marks an empty slot.
	/// </summary>
	public class DBT_ROAM
	{
		public byte ucRoamId;
		public byte[] ucnName = new byte[34];
		public string strName;
		public byte ucChNum;
		public byte ucRssiThreshold;
		public ushort[] usnChArray = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();

		public DBT_ROAM()
		{
		}

		public DBT_ROAM(byte[] name, byte roamId)
		{
			ucnName = name ?? ucnName;
			ucRoamId = roamId;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucRoamId);
			w.Bytes(ucnName, 34);
			w.U8(ucChNum);
			w.U8(ucRssiThreshold);
			w.U16s(usnChArray, 16);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucRoamId = r.U8();
			ucnName = r.Bytes(34);
			ucChNum = r.U8();
			ucRssiThreshold = r.U8();
			usnChArray = r.U16s(16);
			return r.Ok;
		}
	}
}
