namespace TD930_Model
{
	public class DBT_SCAN_BASIC
	{
		public ushort usScanHoldTime;
		public ushort usScanSampleTime;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usScanHoldTime);
			w.U16(usScanSampleTime);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usScanHoldTime = r.U16();
			usScanSampleTime = r.U16();
			return r.Ok;
		}
	}
}
