namespace TD930DT_Model
{
	/// <summary>
	/// ubStatus tells whether the encryption switch may be changed; ucEncryptEnable is the switch.
	/// </summary>
	public class NS_DBT_ENCRYPTSET
	{
		public byte ucEncryptEnable;

		public bool ubStatus;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucEncryptEnable);
			w.Bool(ubStatus);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucEncryptEnable = r.U8();
			ubStatus = r.Bool();
			return r.Ok;
		}
	}
}
