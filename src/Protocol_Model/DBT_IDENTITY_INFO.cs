namespace Protocol_Model
{
	/// <summary>
	/// 160 bytes: serial number (16), zone cipher text (16), zone signature (128).
	/// </summary>
	public class DBT_IDENTITY_INFO
	{
		public byte[] ucnSerialNumber = new byte[16];

		public byte[] ucnZoneCipherText = new byte[16];

		public byte[] ucnZoneSignature = new byte[128];

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.Bytes(ucnSerialNumber, 16);
			w.Bytes(ucnZoneCipherText, 16);
			w.Bytes(ucnZoneSignature, 128);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucnSerialNumber = r.Bytes(16);
			ucnZoneCipherText = r.Bytes(16);
			ucnZoneSignature = r.Bytes(128);
			return r.Ok;
		}
	}
}
