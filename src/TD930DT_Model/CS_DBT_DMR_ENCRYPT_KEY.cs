namespace TD930DT_Model
{
	public class CS_DBT_DMR_ENCRYPT_KEY
	{
		public byte ubEncryptEnable;

		public bool ubStatus;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ubEncryptEnable);
			w.Bool(ubStatus);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ubEncryptEnable = r.U8();
			ubStatus = r.Bool();
			return r.Ok;
		}
	}
}
