namespace TD930DT_Model
{
	public class CS_DBT_ALARM
	{
		/// <summary>
		/// Not stored: the parser takes it from ulCallId, and the serialiser builds ulCallId from it.
		/// </summary>
		public uint ucAlarmId;

		public byte ucAlarmType;

		public byte ucAlarmMode;

		public byte ucAutoAlarmCall;

		public uint ulCallId;

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucAlarmType);
			w.U8(ucAlarmMode);
			w.U8(ucAutoAlarmCall);
			w.U32(ulCallId);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucAlarmType = r.U8();
			ucAlarmMode = r.U8();
			ucAutoAlarmCall = r.U8();
			ulCallId = r.U32();
			return r.Ok;
		}
	}
}
