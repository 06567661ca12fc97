namespace TD930_Model
{
	public class DBT_DMR_ENCRYPT_KEY
	{
		public byte ubEncryptEnable;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ubEncryptEnable);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ubEncryptEnable = r.U8();
			return r.Ok;
		}
	}
}
