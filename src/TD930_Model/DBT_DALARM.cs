namespace TD930_Model
{
	public class DBT_DALARM
	{
		public byte ucDAlarmId;
		public byte[] ucnName = new byte[34];
		public string strName;
		public byte ucAlarmType;
		public byte ucAlarmMode;
		public byte ucAutoCallEnable;
		public byte ucAlarmCallCount;
		public byte ucHotRecvDuration;
		public byte ucHotMicDuration;
		public byte ucImpoliteTryNum;
		public byte ucPoliteTryNum;
		public ushort usRevertChId;
		public byte ucLocalBeep;
		public byte bPriorityAlarmCall;

		public DBT_DALARM()
		{
		}

		/// <summary>
		/// Callers also pass the inverted protocol flag of the general settings; no field of the
		/// record depends on it.
		/// </summary>
		public DBT_DALARM(byte[] name, byte alarmId, bool protocolFlagCleared)
		{
			ucnName = name ?? ucnName;
			ucDAlarmId = alarmId;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucDAlarmId);
			w.Bytes(ucnName, 34);
			w.U8(ucAlarmType);
			w.U8(ucAlarmMode);
			w.U8(ucAutoCallEnable);
			w.U8(ucAlarmCallCount);
			w.U8(ucHotRecvDuration);
			w.U8(ucHotMicDuration);
			w.U8(ucImpoliteTryNum);
			w.U8(ucPoliteTryNum);
			w.U16(usRevertChId);
			w.U8(ucLocalBeep);
			w.U8(bPriorityAlarmCall);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucDAlarmId = r.U8();
			ucnName = r.Bytes(34);
			ucAlarmType = r.U8();
			ucAlarmMode = r.U8();
			ucAutoCallEnable = r.U8();
			ucAlarmCallCount = r.U8();
			ucHotRecvDuration = r.U8();
			ucHotMicDuration = r.U8();
			ucImpoliteTryNum = r.U8();
			ucPoliteTryNum = r.U8();
			usRevertChId = r.U16();
			ucLocalBeep = r.U8();
			bPriorityAlarmCall = r.U8();
			return r.Ok;
		}
	}
}
