namespace TD930_Model
{
	public class DBT_AALARM
	{
		public byte ucAAlarmId;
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
		public byte ucAlarmDuration;
		public byte ucAlarmCount;
		public byte ucLocalAlarmEnable;
		public byte ucAlarmSqMode;
		public byte ucBgToneEnable;

		public DBT_AALARM()
		{
		}

		public DBT_AALARM(byte[] name, byte alarmId)
		{
			ucnName = name ?? ucnName;
			ucAAlarmId = alarmId;
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucAAlarmId);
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
			w.U8(ucAlarmDuration);
			w.U8(ucAlarmCount);
			w.U8(ucLocalAlarmEnable);
			w.U8(ucAlarmSqMode);
			w.U8(ucBgToneEnable);
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucAAlarmId = r.U8();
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
			ucAlarmDuration = r.U8();
			ucAlarmCount = r.U8();
			ucLocalAlarmEnable = r.U8();
			ucAlarmSqMode = r.U8();
			ucBgToneEnable = r.U8();
			return r.Ok;
		}
	}
}
