namespace TD930DT_Model
{
	public class PS_DBT_GPIO
	{
		public byte Busy;

		public byte PTT;

		public bool BackToBack;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(Busy);
			w.U8(PTT);
			w.Bool(BackToBack);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			Busy = r.U8();
			PTT = r.U8();
			BackToBack = r.Bool();
			return r.Ok;
		}
	}
}
