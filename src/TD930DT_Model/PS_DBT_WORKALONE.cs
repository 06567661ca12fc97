namespace TD930DT_Model
{
	public class PS_DBT_WORKALONE
	{
		public byte ucWorkAlone;

		public byte ucWorkAloneResponseTime = 1;

		public byte ucWorkAloneReminderTime;

		public byte ucWorkAloneResponseOper;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucWorkAlone);
			w.U8(ucWorkAloneResponseTime);
			w.U8(ucWorkAloneReminderTime);
			w.U8(ucWorkAloneResponseOper);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucWorkAlone = r.U8();
			ucWorkAloneResponseTime = r.U8();
			ucWorkAloneReminderTime = r.U8();
			ucWorkAloneResponseOper = r.U8();
			return r.Ok;
		}
	}
}
