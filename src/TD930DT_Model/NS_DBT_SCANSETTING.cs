namespace TD930DT_Model
{
	public class NS_DBT_SCANSETTING
	{
		public ushort usScanSampleTime;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usScanSampleTime);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usScanSampleTime = r.U16();
			return r.Ok;
		}
	}
}
