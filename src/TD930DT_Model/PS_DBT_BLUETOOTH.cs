namespace TD930DT_Model
{
	public class PS_DBT_BLUETOOTH
	{
		public byte Mode;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(Mode);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			Mode = r.U8();
			return r.Ok;
		}
	}
}
