namespace TD930DT_Model
{
	public class NS_DBT_ONECALL
	{
		public byte usOneTouchID;

		public ushort usOneTouchMode;

		public byte ucCallType;

		public ushort usDstDContackId;

		public byte ucPresetSmsId;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(usOneTouchID);
			w.U16(usOneTouchMode);
			w.U8(ucCallType);
			w.U16(usDstDContackId);
			w.U8(ucPresetSmsId);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usOneTouchID = r.U8();
			usOneTouchMode = r.U16();
			ucCallType = r.U8();
			usDstDContackId = r.U16();
			ucPresetSmsId = r.U8();
			return r.Ok;
		}
	}
}
