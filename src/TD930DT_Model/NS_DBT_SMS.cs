namespace TD930DT_Model
{
	/// <summary>
	/// One preset message: a 282-byte text body and its length.
	/// </summary>
	public class NS_DBT_SMS
	{
		public byte ucSmsId;

		public ushort usContentLen;

		public byte[] strContent;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucSmsId);
			w.U16(usContentLen);
			w.Bytes(strContent, 282);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucSmsId = r.U8();
			usContentLen = r.U16();
			strContent = r.Bytes(282);
			return r.Ok;
		}
	}
}
