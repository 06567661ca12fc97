namespace TD930DT_Model
{
	/// <summary>
	/// One digital alarm. strAlarmName is not stored: it is decoded from ucnName after ToModel and
	/// encoded into it before ToBytes.
	/// </summary>
	public class NS_DBT_DALARM
	{
		public byte ucDAlarmId;

		/// <summary>
		/// 34-byte Unicode name.
		/// </summary>
		public byte[] ucnName;

		public string strAlarmName;

		public ushort usRevertChId;

		public byte ucAlarmType;

		public byte ucAlarmMode;

		public byte ucImpoliteTryNum = 1;

		public byte ucPoliteTryNum;

		public byte ucHotMicDuration = 10;

		public byte bPriorityAlarmCall;

		public byte ucAutoCallEnable;

		public byte ucLocalBeep;

		public byte ucHotRecvDuration = 10;

		public int ucAlarmCallCount;

		public NS_DBT_DALARM(byte alarmId, byte[] name)
		{
			ucDAlarmId = alarmId;
			ucnName = name;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucDAlarmId);
			w.Bytes(ucnName, 34);
			w.U16(usRevertChId);
			w.U8(ucAlarmType);
			w.U8(ucAlarmMode);
			w.U8(ucImpoliteTryNum);
			w.U8(ucPoliteTryNum);
			w.U8(ucHotMicDuration);
			w.U8(bPriorityAlarmCall);
			w.U8(ucAutoCallEnable);
			w.U8(ucLocalBeep);
			w.U8(ucHotRecvDuration);
			w.I32(ucAlarmCallCount);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucDAlarmId = r.U8();
			ucnName = r.Bytes(34);
			usRevertChId = r.U16();
			ucAlarmType = r.U8();
			ucAlarmMode = r.U8();
			ucImpoliteTryNum = r.U8();
			ucPoliteTryNum = r.U8();
			ucHotMicDuration = r.U8();
			bPriorityAlarmCall = r.U8();
			ucAutoCallEnable = r.U8();
			ucLocalBeep = r.U8();
			ucHotRecvDuration = r.U8();
			ucAlarmCallCount = r.I32();
			return r.Ok;
		}
	}
}
