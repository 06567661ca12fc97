namespace TD930DT_Model
{
	/// <summary>
	/// One scan list of up to 16 channels, 65535 marking an empty slot. strScanName is not stored:
	/// it is decoded from ucnName after ToModel and encoded into it before ToBytes.
	/// </summary>
	public class NS_DBT_SCAN_LIST
	{
		public byte ucScanId;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strScanName;

		public byte ucChNum;

		public ushort[] usnChArray = { 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535 };

		public ushort usFirstPriChId;

		public ushort usSecondPriChId;

		public ushort usTxChId;

		public byte ucBeAck;

		public ushort usScanHoldTime;

		public NS_DBT_SCAN_LIST(byte scanId, byte[] name)
		{
			ucScanId = scanId;
			ucnName = name;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucScanId);
			w.Bytes(ucnName, 34);
			w.U8(ucChNum);
			w.U16s(usnChArray, 16);
			w.U16(usFirstPriChId);
			w.U16(usSecondPriChId);
			w.U16(usTxChId);
			w.U8(ucBeAck);
			w.U16(usScanHoldTime);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucScanId = r.U8();
			ucnName = r.Bytes(34);
			ucChNum = r.U8();
			usnChArray = r.U16s(16);
			usFirstPriChId = r.U16();
			usSecondPriChId = r.U16();
			usTxChId = r.U16();
			ucBeAck = r.U8();
			usScanHoldTime = r.U16();
			return r.Ok;
		}
	}
}
