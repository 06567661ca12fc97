namespace TD930DT_Model
{
	public class CS_DBT_ONECALL
	{
		public byte usOneTouchID;

		public byte ucType;

		public byte ucCallType;

		public ushort usDstDContackId;

		public byte ucPresetSmsId;

		public byte ucMenuListId;

		public byte ucReserved;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(usOneTouchID);
			w.U8(ucType);
			w.U8(ucCallType);
			w.U8(ucPresetSmsId);
			w.U16(usDstDContackId);
			w.U8(ucMenuListId);
			w.U8(ucReserved);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usOneTouchID = r.U8();
			ucType = r.U8();
			ucCallType = r.U8();
			ucPresetSmsId = r.U8();
			usDstDContackId = r.U16();
			ucMenuListId = r.U8();
			ucReserved = r.U8();
			return r.Ok;
		}
	}
}
