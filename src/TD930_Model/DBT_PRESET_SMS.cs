namespace TD930_Model
{
	/// <summary>
	/// A preset message of up to 512 bytes of UTF-16 text. strContent is a property because the
	/// message grids bind to it by name.
	/// </summary>
	public class DBT_PRESET_SMS
	{
		public byte ucSmsId;
		public ushort usContentLen;

		public byte[] strContent { get; set; } = new byte[512];

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucSmsId);
			w.U16(usContentLen);
			w.Bytes(strContent, 512);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucSmsId = r.U8();
			usContentLen = r.U16();
			strContent = r.Bytes(512);
			return r.Ok;
		}
	}
}
