namespace TD930DT_Model
{
	public class PS_DBT_GPS
	{
		public byte ucGpsUpdateDuration = 1;

		public byte ucGpsMode;

		public byte ucSpeedUnit;

		public byte ucTimeZoneSet;

		public byte ucNavigation;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucGpsUpdateDuration);
			w.U8(ucGpsMode);
			w.U8(ucSpeedUnit);
			w.U8(ucTimeZoneSet);
			w.U8(ucNavigation);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucGpsUpdateDuration = r.U8();
			ucGpsMode = r.U8();
			ucSpeedUnit = r.U8();
			ucTimeZoneSet = r.U8();
			ucNavigation = r.U8();
			return r.Ok;
		}
	}
}
