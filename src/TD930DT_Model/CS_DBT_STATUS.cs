namespace TD930DT_Model
{
	/// <summary>
	/// One status message. strContent is not stored: it is decoded from ucnConten after ToModel, and
	/// encoded into it before ToBytes. The status grid binds to strContent and IndexKeyID.
	/// </summary>
	public class CS_DBT_STATUS
	{
		public byte ucStatusId;

		public byte ucStatusCode;

		public ushort usContentType;

		public ushort usContentLen;

		/// <summary>
		/// 52-byte Unicode text.
		/// </summary>
		public byte[] ucnConten;

		public string strContent { get; set; }

		public byte IndexKeyID
		{
			get { return ucStatusId; }
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucStatusId);
			w.U8(ucStatusCode);
			w.U16(usContentType);
			w.U16(usContentLen);
			w.Bytes(ucnConten, 52);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucStatusId = r.U8();
			ucStatusCode = r.U8();
			usContentType = r.U16();
			usContentLen = r.U16();
			ucnConten = r.Bytes(52);
			return r.Ok;
		}
	}
}
