namespace TD930DT_Model
{
	/// <summary>
	/// One receive group of up to 16 contacts, 65535 marking an empty slot. strRXName is not stored:
	/// it is decoded from ucnName after ToModel and encoded into it before ToBytes.
	/// </summary>
	public class NS_DBT_RXGROUP
	{
		public byte ucRglId;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strRXName;

		public byte ucGroupNum;

		public ushort[] usnGroupArray = { 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535 };

		public NS_DBT_RXGROUP(byte rglId, byte[] name)
		{
			ucRglId = rglId;
			ucnName = name;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucRglId);
			w.Bytes(ucnName, 34);
			w.U8(ucGroupNum);
			w.U16s(usnGroupArray, 16);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucRglId = r.U8();
			ucnName = r.Bytes(34);
			ucGroupNum = r.U8();
			usnGroupArray = r.U16s(16);
			return r.Ok;
		}
	}
}
