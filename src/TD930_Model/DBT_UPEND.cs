namespace TD930_Model
{
	public class DBT_UPEND
	{
		public byte ucManDown;
		public byte ucTrigMode;
		public byte ucTrigGradient;
		public byte ucTrigEntryDelayTime;
		public byte ucTrigExitDelayTime;
		public byte ucManDownPreAlertTime;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucManDown);
			w.U8(ucTrigMode);
			w.U8(ucTrigGradient);
			w.U8(ucTrigEntryDelayTime);
			w.U8(ucTrigExitDelayTime);
			w.U8(ucManDownPreAlertTime);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucManDown = r.U8();
			ucTrigMode = r.U8();
			ucTrigGradient = r.U8();
			ucTrigEntryDelayTime = r.U8();
			ucTrigExitDelayTime = r.U8();
			ucManDownPreAlertTime = r.U8();
			return r.Ok;
		}
	}
}
