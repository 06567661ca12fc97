namespace TD930DT_Model
{
	/// <summary>
	/// One preset message.
	/// </summary>
	public class CS_DBT_SMS
	{
		public byte ucSmsId;

		public ushort usContentLen;

		/// <summary>
		/// 48 bytes of text.
		/// </summary>
		public byte[] strContent;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucSmsId);
			w.U16(usContentLen);
			w.Bytes(strContent, 48);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucSmsId = r.U8();
			usContentLen = r.U16();
			strContent = r.Bytes(48);
			return r.Ok;
		}
	}
}
