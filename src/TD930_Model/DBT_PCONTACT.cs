namespace TD930_Model
{
	/// <summary>
	/// A phone book contact. The number is carried as the 8 bytes of ucnPhoneID, which callers make
	/// from strPhoneNum and back.
	/// </summary>
	public class DBT_PCONTACT
	{
		public ushort usContactId;
		public ushort usSortId;
		public byte[] ucnPhoneID = new byte[8];
		public byte[] ucnName = new byte[34];
		public string strName;
		public string strPhoneNum;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usContactId);
			w.U16(usSortId);
			w.Bytes(ucnPhoneID, 8);
			w.Bytes(ucnName, 34);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usContactId = r.U16();
			usSortId = r.U16();
			ucnPhoneID = r.Bytes(8);
			ucnName = r.Bytes(34);
			return r.Ok;
		}
	}
}
