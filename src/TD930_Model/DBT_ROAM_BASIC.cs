namespace TD930_Model
{
	public class DBT_ROAM_BASIC
	{
		public byte ucRssiCheckTime;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucRssiCheckTime);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucRssiCheckTime = r.U8();
			return r.Ok;
		}
	}
}
