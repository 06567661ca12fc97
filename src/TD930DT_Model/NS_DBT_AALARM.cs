namespace TD930DT_Model
{
	/// <summary>
	/// One analog alarm. strAlarmName is not stored: it is decoded from ucnName after ToModel and
	/// encoded into it before ToBytes.
	/// </summary>
	public class NS_DBT_AALARM
	{
		public byte ucAAlarmId;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strAlarmName;

		public ushort usRevertChId;

		public NS_DBT_AALARM(byte alarmId, byte[] name)
		{
			ucAAlarmId = alarmId;
			ucnName = name;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucAAlarmId);
			w.Bytes(ucnName, 34);
			w.U16(usRevertChId);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucAAlarmId = r.U8();
			ucnName = r.Bytes(34);
			usRevertChId = r.U16();
			return r.Ok;
		}
	}
}
